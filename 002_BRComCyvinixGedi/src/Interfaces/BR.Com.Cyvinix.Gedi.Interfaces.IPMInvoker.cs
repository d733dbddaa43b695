/*
 * Wraps a Java object implementing br.com.cyvinix.gedi.interfaces.IPM so managed code can call
 * ApDefaultSet, ApDelete and UpdateFromFile through JNI. Each of these calls resolves its method
 * ID against the object's own class once, then caches it. The call converts each managed string
 * into a Java string local reference, passes it, and deletes it after the call returns. The
 * constructor validates the handle and takes a global reference to the object's class, which
 * Dispose frees. The n_ methods do the reverse for Java callers: they turn borrowed handles into a
 * managed peer and a managed string, and then call the managed IPM.
 */
using Android.Runtime;
using BR.Com.Cyvinix.Gedi.Enums;
using Java.Interop;
using System;

namespace BR.Com.Cyvinix.Gedi.Interfaces
{
    // Metadata.xml XPath class reference: path="/api/package[@name='br.com.cyvinix.gedi.interfaces']/class[@name='IPM']"
    [global::Android.Runtime.Register("br/com/cyvinix/gedi/interfaces/IPM", DoNotGenerateAcw = true)]
    internal class IPMInvoker : global::Java.Lang.Object, global::BR.Com.Cyvinix.Gedi.Interfaces.IPM
    {
        /// <summary>
        /// Handle of the IPM interface class from _members; Validate tests instances against it.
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
        /// Global reference to the concrete class of the wrapped object; it stays valid across JNI
        /// calls until Dispose deletes it.
        /// </summary>
        IntPtr class_ref;

        public static global::BR.Com.Cyvinix.Gedi.Interfaces.IPM GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.IPM> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // This runs before base construction, so a handle to an object that does not implement
            // IPM fails with InvalidCastException and is never adopted.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "br.com.cyvinix.gedi.interfaces.IPM"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            // Set to zero after release so a repeated Dispose does not delete the reference twice.
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IPMInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The class comes back as a local reference; it is made global for the lifetime of
            // this instance and the local copy is deleted at once.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate cb_ApDefaultSet_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Lazily creates the ApDefaultSet callback delegate, caches it in a static field and
        /// reuses it afterwards.
        /// </summary>
        static Delegate GetApDefaultSet_Ljava_lang_String_Handler ()
        {
            if (cb_ApDefaultSet_Ljava_lang_String_ == null)
                cb_ApDefaultSet_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ApDefaultSet_Ljava_lang_String_);
            return cb_ApDefaultSet_Ljava_lang_String_;
        }

        static void n_ApDefaultSet_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::BR.Com.Cyvinix.Gedi.Interfaces.IPM __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.IPM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetString copies the Java string into a managed string; DoNotTransfer leaves the
            // handle owned by the Java caller.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ApDefaultSet (p0);
        }
#pragma warning restore 0169

        IntPtr id_ApDefaultSet_Ljava_lang_String_;

        // Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.interfaces']/class[@name='IPM']/method[@name='ApDefaultSet' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        public unsafe void ApDefaultSet (string p0)
        {
            // The method ID is resolved once per instance against class_ref and reused for later
            // calls.
            if (id_ApDefaultSet_Ljava_lang_String_ == IntPtr.Zero)
                id_ApDefaultSet_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "ApDefaultSet", "(Ljava/lang/String;)V");
            // NewString creates a Java string that is a local reference owned by this method.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            JNIEnv.CallVoidMethod (Handle, id_ApDefaultSet_Ljava_lang_String_, __args);
            // Freeing the string right after the call keeps repeated calls from filling the
            // thread's limited table of JNI local references.
            JNIEnv.DeleteLocalRef (native_p0);
        }

        static Delegate cb_ApDelete_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetApDelete_Ljava_lang_String_Handler ()
        {
            if (cb_ApDelete_Ljava_lang_String_ == null)
                cb_ApDelete_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ApDelete_Ljava_lang_String_);
            return cb_ApDelete_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-side entry for ApDelete; it converts the borrowed string handle into a managed
        /// string and then calls the managed implementation.
        /// </summary>
        static void n_ApDelete_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::BR.Com.Cyvinix.Gedi.Interfaces.IPM __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.IPM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ApDelete (p0);
        }
#pragma warning restore 0169

        IntPtr id_ApDelete_Ljava_lang_String_;

        // Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.interfaces']/class[@name='IPM']/method[@name='ApDelete' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        public unsafe void ApDelete (string p0)
        {
            // The lookup is cached per instance, the same as for ApDefaultSet; the signature takes
            // one String and returns void.
            if (id_ApDelete_Ljava_lang_String_ == IntPtr.Zero)
                id_ApDelete_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "ApDelete", "(Ljava/lang/String;)V");
            // The Java string created here must outlive the call, and it is deleted only after
            // CallVoidMethod returns.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            JNIEnv.CallVoidMethod (Handle, id_ApDelete_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef (native_p0);
        }

        static Delegate cb_UpdateFromFile_Ljava_lang_String_Lbr_com_cyvinix_gedi_enums_GEDI_FS_e_Storage_;
#pragma warning disable 0169
        /// <summary>
        /// Creates the UpdateFromFile callback delegate on first use; later calls return the cached
        /// static delegate.
        /// </summary>
        static Delegate GetUpdateFromFile_Ljava_lang_String_Lbr_com_cyvinix_gedi_enums_GEDI_FS_e_Storage_Handler ()
        {
            if (cb_UpdateFromFile_Ljava_lang_String_Lbr_com_cyvinix_gedi_enums_GEDI_FS_e_Storage_ == null)
                cb_UpdateFromFile_Ljava_lang_String_Lbr_com_cyvinix_gedi_enums_GEDI_FS_e_Storage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateFromFile_Ljava_lang_String_Lbr_com_cyvinix_gedi_enums_GEDI_FS_e_Storage_);
            return cb_UpdateFromFile_Ljava_lang_String_Lbr_com_cyvinix_gedi_enums_GEDI_FS_e_Storage_;
        }

        static void n_UpdateFromFile_Ljava_lang_String_Lbr_com_cyvinix_gedi_enums_GEDI_FS_e_Storage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::BR.Com.Cyvinix.Gedi.Interfaces.IPM __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.IPM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // The storage argument is resolved to its managed peer without taking ownership of the
            // Java handle.
            global::BR.Com.Cyvinix.Gedi.Enums.GEDI_FS_e_Storage p1 = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_FS_e_Storage> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.UpdateFromFile (p0, p1);
        }
#pragma warning restore 0169

        IntPtr id_UpdateFromFile_Ljava_lang_String_Lbr_com_cyvinix_gedi_enums_GEDI_FS_e_Storage_;

        // Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.interfaces']/class[@name='IPM']/method[@name='UpdateFromFile' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='br.com.cyvinix.gedi.enums.GEDI_FS_e_Storage']]"
        public unsafe void UpdateFromFile (string p0, global::BR.Com.Cyvinix.Gedi.Enums.GEDI_FS_e_Storage p1)
        {
            // The signature must match the Java method exactly, String then GEDI_FS_e_Storage,
            // returning void, or the lookup finds nothing.
            if (id_UpdateFromFile_Ljava_lang_String_Lbr_com_cyvinix_gedi_enums_GEDI_FS_e_Storage_ == IntPtr.Zero)
                id_UpdateFromFile_Ljava_lang_String_Lbr_com_cyvinix_gedi_enums_GEDI_FS_e_Storage_ = JNIEnv.GetMethodID (class_ref, "UpdateFromFile", "(Ljava/lang/String;Lbr/com/cyvinix/gedi/enums/GEDI_FS_e_Storage;)V");
            // Only the string argument is a new local reference that this method must free; the
            // storage argument reuses the existing handle of its peer.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (native_p0);
            // A null storage argument reaches Java as a null reference rather than throwing on the
            // managed side.
            __args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            JNIEnv.CallVoidMethod (Handle, id_UpdateFromFile_Ljava_lang_String_Lbr_com_cyvinix_gedi_enums_GEDI_FS_e_Storage_, __args);
            // Releases the string created above; the handle in args[1] is not deleted, because
            // this method does not own it.
            JNIEnv.DeleteLocalRef (native_p0);
        }

        /// <summary>
        /// Associates the Java interface name with IPMInvoker; the runtime and java_class_ref both
        /// read from this descriptor.
        /// </summary>
        internal static readonly JniPeerMembers _members = new JniPeerMembers ("br/com/cyvinix/gedi/interfaces/IPM", typeof (IPMInvoker));
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }
    }
}
