/*
 * Wraps a Java object implementing br.com.cyvinix.gedi.interfaces.IMSR so managed code can call
 * its two methods, LastErrorGet and Read, through JNI; each returns a managed peer of a Java
 * struct object. The constructor checks the handle against the interface class and keeps a global
 * reference to the object's own class. Each method ID is resolved against that class on first use
 * and then cached, and Dispose releases the reference. The n_ methods carry calls the other way,
 * from Java into a managed IMSR, and hand their results back as new local references.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace BR.Com.Cyvinix.Gedi.Interfaces
{
    // Metadata.xml XPath class reference: path="/api/package[@name='br.com.cyvinix.gedi.interfaces']/class[@name='IMSR']"
    [global::Android.Runtime.Register("br/com/cyvinix/gedi/interfaces/IMSR", DoNotGenerateAcw = true)]
    internal class IMSRInvoker : global::Java.Lang.Object, global::BR.Com.Cyvinix.Gedi.Interfaces.IMSR
    {
        /// <summary>
        /// Class of the IMSR interface taken from _members, used only for the instance check;
        /// class_ref holds the concrete class instead.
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
        /// Global reference to the wrapped object's own class, owned by this instance until
        /// Dispose.
        /// </summary>
        IntPtr class_ref;

        public static global::BR.Com.Cyvinix.Gedi.Interfaces.IMSR GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.IMSR> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // The check runs before the base constructor, so a handle of an unrelated class never
            // becomes a peer and instead raises InvalidCastException.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "br.com.cyvinix.gedi.interfaces.IMSR"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            // Cleared after deletion so a repeated Dispose skips the DeleteGlobalRef call.
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IMSRInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The local class reference is turned into a global one so it outlives this call, then
            // freed to release the local slot.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate cb_LastErrorGet;
#pragma warning disable 0169
        /// <summary>
        /// Creates the LastErrorGet callback delegate lazily and keeps it in a static field shared
        /// by all instances.
        /// </summary>
        static Delegate GetLastErrorGetHandler ()
        {
            if (cb_LastErrorGet == null)
                cb_LastErrorGet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_LastErrorGet);
            return cb_LastErrorGet;
        }

        static IntPtr n_LastErrorGet (IntPtr jnienv, IntPtr native__this)
        {
            global::BR.Com.Cyvinix.Gedi.Interfaces.IMSR __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.IMSR> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed result is handed back to Java as a fresh local reference, which the Java
            // side then owns.
            return JNIEnv.ToLocalJniHandle (__this.LastErrorGet ());
        }
#pragma warning restore 0169

        IntPtr id_LastErrorGet;
        // Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.interfaces']/class[@name='IMSR']/method[@name='LastErrorGet' and count(parameter)=0]"
        public unsafe global::BR.Com.Cyvinix.Gedi.Structs.GEDI_MSR_st_LastErrors LastErrorGet ()
        {
            // Lazy, per-instance cache of the Java method ID; zero means it has not been looked up
            // yet.
            if (id_LastErrorGet == IntPtr.Zero)
                id_LastErrorGet = JNIEnv.GetMethodID (class_ref, "LastErrorGet", "()Lbr/com/cyvinix/gedi/structs/GEDI_MSR_st_LastErrors;");
            // CallObjectMethod returns a local reference; TransferLocalRef gives it to the managed
            // peer, which becomes responsible for releasing it.
            return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Structs.GEDI_MSR_st_LastErrors> (JNIEnv.CallObjectMethod (Handle, id_LastErrorGet), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_Read;
#pragma warning disable 0169
        static Delegate GetReadHandler ()
        {
            if (cb_Read == null)
                cb_Read = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Read);
            return cb_Read;
        }

        /// <summary>
        /// Java-side entry for Read: the peer for native__this is fetched without taking ownership,
        /// then the managed Read result is returned as a new local reference.
        /// </summary>
        static IntPtr n_Read (IntPtr jnienv, IntPtr native__this)
        {
            global::BR.Com.Cyvinix.Gedi.Interfaces.IMSR __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.IMSR> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Read ());
        }
#pragma warning restore 0169

        IntPtr id_Read;
        // Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.interfaces']/class[@name='IMSR']/method[@name='Read' and count(parameter)=0]"
        public unsafe global::BR.Com.Cyvinix.Gedi.Structs.GEDI_MSR_st_Tracks Read ()
        {
            // Same lazy lookup as for LastErrorGet, keyed to the signature with no arguments that
            // returns a GEDI_MSR_st_Tracks.
            if (id_Read == IntPtr.Zero)
                id_Read = JNIEnv.GetMethodID (class_ref, "Read", "()Lbr/com/cyvinix/gedi/structs/GEDI_MSR_st_Tracks;");
            return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Structs.GEDI_MSR_st_Tracks> (JNIEnv.CallObjectMethod (Handle, id_Read), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Binds the Java name br/com/cyvinix/gedi/interfaces/IMSR to this managed type;
        /// java_class_ref reads its class handle.
        /// </summary>
        internal static readonly JniPeerMembers _members = new JniPeerMembers ("br/com/cyvinix/gedi/interfaces/IMSR", typeof (IMSRInvoker));
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }
    }
}
