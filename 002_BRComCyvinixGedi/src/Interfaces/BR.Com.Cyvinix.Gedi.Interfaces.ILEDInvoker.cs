/*
 * Wraps a Java object that implements br.com.cyvinix.gedi.interfaces.ILED so managed code can call
 * its Set method through JNI, and lets Java call a managed ILED through n_Set. The constructor
 * checks the handle against the interface class, then keeps a global reference to the object's own
 * class. Set resolves its method ID on that class once and reuses it, and Dispose frees the global
 * reference. The static _members names the Java interface for the runtime and supplies
 * java_class_ref.
 */
using Android.Runtime;
using BR.Com.Cyvinix.Gedi.Enums;
using Java.Interop;
using System;

namespace BR.Com.Cyvinix.Gedi.Interfaces
{
    // Metadata.xml XPath class reference: path="/api/package[@name='br.com.cyvinix.gedi.interfaces']/class[@name='ILED']"
    [global::Android.Runtime.Register("br/com/cyvinix/gedi/interfaces/ILED", DoNotGenerateAcw = true)]
    internal class ILEDInvoker : global::Java.Lang.Object, global::BR.Com.Cyvinix.Gedi.Interfaces.ILED
    {
        /// <summary>
        /// Class of the Java interface itself, read from _members; Validate uses it for the
        /// instance check, unlike class_ref, which holds the wrapped object's concrete class.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the wrapped object's runtime class; it is set in the constructor,
        /// released in Dispose, and used to resolve method IDs.
        /// </summary>
        IntPtr class_ref;

        public static global::BR.Com.Cyvinix.Gedi.Interfaces.ILED GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.ILED> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // The handle is rejected before the base constructor can take ownership of it: an
            // object whose class does not implement the interface gives an InvalidCastException
            // naming both class names.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "br.com.cyvinix.gedi.interfaces.ILED"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            // Zeroing the field keeps a second Dispose from deleting the same global reference
            // again.
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public ILEDInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference, which is valid only in the current JNI
            // frame, so it is promoted to a global one and the local one is freed.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate cb_Set_Lbr_com_cyvinix_gedi_enums_GEDI_LED_e_Id_Z;
#pragma warning disable 0169
        /// <summary>
        /// Builds the Java-to-managed delegate for Set on the first request and caches it in the
        /// static field, so later requests share one delegate.
        /// </summary>
        static Delegate GetSet_Lbr_com_cyvinix_gedi_enums_GEDI_LED_e_Id_ZHandler ()
        {
            if (cb_Set_Lbr_com_cyvinix_gedi_enums_GEDI_LED_e_Id_Z == null)
                cb_Set_Lbr_com_cyvinix_gedi_enums_GEDI_LED_e_Id_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_Set_Lbr_com_cyvinix_gedi_enums_GEDI_LED_e_Id_Z);
            return cb_Set_Lbr_com_cyvinix_gedi_enums_GEDI_LED_e_Id_Z;
        }

        static void n_Set_Lbr_com_cyvinix_gedi_enums_GEDI_LED_e_Id_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            // Runs when Java calls Set on a managed peer; both handles are only borrowed
            // (DoNotTransfer), so the Java caller keeps ownership of them.
            global::BR.Com.Cyvinix.Gedi.Interfaces.ILED __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.ILED> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id p0 = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Set (p0, p1);
        }
#pragma warning restore 0169

        IntPtr id_Set_Lbr_com_cyvinix_gedi_enums_GEDI_LED_e_Id_Z;

        // Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.interfaces']/class[@name='ILED']/method[@name='Set' and count(parameter)=2 and parameter[1][@type='br.com.cyvinix.gedi.enums.GEDI_LED_e_Id'] and parameter[2][@type='boolean']]"
        public unsafe void Set (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id p0, bool p1)
        {
            // The method ID is looked up once per instance and cached; a zero value means it has
            // not been resolved yet.
            if (id_Set_Lbr_com_cyvinix_gedi_enums_GEDI_LED_e_Id_Z == IntPtr.Zero)
                id_Set_Lbr_com_cyvinix_gedi_enums_GEDI_LED_e_Id_Z = JNIEnv.GetMethodID (class_ref, "Set", "(Lbr/com/cyvinix/gedi/enums/GEDI_LED_e_Id;Z)V");
            JValue* __args = stackalloc JValue [2];
            // A null p0 reaches Java as a null reference, and p1 is passed as a JNI boolean.
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod (Handle, id_Set_Lbr_com_cyvinix_gedi_enums_GEDI_LED_e_Id_Z, __args);
        }

        internal static readonly JniPeerMembers _members = new JniPeerMembers ("br/com/cyvinix/gedi/interfaces/ILED", typeof (ILEDInvoker));
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }
    }
}
