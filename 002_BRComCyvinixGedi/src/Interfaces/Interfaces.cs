/*
 * Wraps Java objects that implement three Java interfaces, IAUDIO, ICL and ICLOCK, so managed code
 * can call them through JNI. It also lets Java call back into managed implementations of those
 * interfaces. Each invoker checks the incoming handle, keeps the object's runtime class as a
 * global reference, and looks up each Java method ID by name and JNI signature on first use,
 * caching it per instance. Arguments are packed into stack-allocated JValue arrays, byte arrays
 * are copied into Java arrays and back, and returned objects or arrays take over the local
 * reference JNI hands back. The static n_ methods run the other way: they map Java's this and
 * arguments to managed objects and forward the call, using delegates that are built once and
 * cached.
 */
using System;
using Android.Runtime;
using BR.Com.Cyvinix.Gedi.Structs;
using Java.Interop;
using Java.Lang;

namespace BR.Com.Cyvinix.Gedi.Interfaces
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='br.com.cyvinix.gedi.interfaces']/interface[@name='IAUDIO']"
    [Register("br/com/cyvinix/gedi/interfaces/IAUDIO", DoNotGenerateAcw = true)]
    internal class IAUDIOInvoker : global::Java.Lang.Object, IAUDIO
    {
        /// <summary>
        /// Class handle for the interface type itself, read from _members. Validate checks incoming
        /// handles against it, whereas class_ref holds the concrete runtime class of the wrapped
        /// object.
        /// </summary>
        static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Reports this instance's runtime class, set in the constructor, to the base
        /// Java.Lang.Object.
        /// </summary>
        protected override IntPtr ThresholdClass => class_ref;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Global reference to the wrapped object's runtime class, created in the constructor and
        /// released in Dispose. Every GetMethodID lookup in this class is made against it, so it
        /// must be non-zero before any interface method runs.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Returns the managed peer for a Java handle; transfer says whether ownership of the
        /// passed reference moves to the returned object.
        /// </summary>
        public static new IAUDIO GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IAUDIO>(handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor because it sits in the base(...) argument list. A
        /// handle whose object does not implement the Java interface is therefore rejected with an
        /// InvalidCastException naming its actual Java class, instead of being wrapped.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "br.com.cyvinix.gedi.interfaces.IAUDIO"));
            return handle;
        }

        /// <summary>
        /// Frees the class global reference before the base disposes the object handle. Zeroing
        /// class_ref makes a second Dispose skip DeleteGlobalRef, so the reference is released at
        /// most once.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Order matters here: Validate checks the handle, the base stores it as Handle, and only
        /// then can GetObjectClass use Handle. The class comes back as a local reference, which is
        /// promoted to a global one so it stays valid across later JNI calls. The local reference
        /// is then dropped at once so the local reference table does not grow.
        /// </summary>
        public IAUDIOInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Cached JNI-callable delegate for n_Beep, built by GetBeepHandler on first request; later
        /// requests return the same instance.
        /// </summary>
        static Delegate cb_Beep;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate only while cb_Beep is null, wrapping n_Beep through
        /// JNINativeWrapper.CreateDelegate.
        /// </summary>
        static Delegate GetBeepHandler()
        {
            if (cb_Beep == null)
                cb_Beep = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Beep);
            return cb_Beep;
        }

        /// <summary>
        /// Entry point when Java calls Beep on a managed implementation. native__this is resolved
        /// to its managed object with DoNotTransfer, because that reference belongs to the JNI
        /// caller and must not be freed here.
        /// </summary>
        static void n_Beep(IntPtr jnienv, IntPtr native__this)
        {
            global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Interfaces.IAUDIO>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Beep();
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID cache for Beep, where zero means not yet looked up. It is per instance because
        /// it is resolved against this instance's class_ref.
        /// </summary>
        IntPtr id_Beep;
        /// <summary>
        /// Calls the Java Beep, whose signature ()V means no arguments and a void return. No JValue
        /// array is needed, and the ID is resolved on the first call and reused afterwards.
        /// </summary>
        public unsafe void Beep()
        {
            try
            {
                if (id_Beep == IntPtr.Zero)
                    id_Beep = JNIEnv.GetMethodID(class_ref, "Beep", "()V");
                JNIEnv.CallVoidMethod(Handle, id_Beep);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Per-type member table created once with the Java interface's JNI name. java_class_ref,
        /// JniPeerMembers and ThresholdType all read from it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new JniPeerMembers("br/com/cyvinix/gedi/interfaces/IAUDIO", typeof(IAUDIOInvoker));
    }

    // Metadata.xml XPath interface reference: path="/api/package[@name='br.com.cyvinix.gedi.interfaces']/interface[@name='ICL']"
    [Register("br/com/cyvinix/gedi/interfaces/ICL", DoNotGenerateAcw = true)]
    internal class ICLInvoker : global::Java.Lang.Object, ICL
    {
        static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => class_ref;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        IntPtr class_ref;

        public static new ICL GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<ICL>(handle, transfer);
        }

        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "br.com.cyvinix.gedi.interfaces.ICL"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Same construction sequence as the audio invoker, so class_ref here is the ICL
        /// implementation's runtime class rather than the interface.
        /// </summary>
        public ICLInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        static Delegate cb_ISO_Polling_I;
#pragma warning disable 0169
        static Delegate GetISO_Polling_IHandler()
        {
            if (cb_ISO_Polling_I == null)
                cb_ISO_Polling_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_ISO_Polling_I);
            return cb_ISO_Polling_I;
        }

        /// <summary>
        /// Java-to-managed path for ISO_Polling. The int arrives as a plain value, and the managed
        /// GEDI_CL_st_ISO_PollingInfo result goes back to Java as a new local reference through
        /// ToLocalJniHandle.
        /// </summary>
        static IntPtr n_ISO_Polling_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Interfaces.ICL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ISO_Polling(p0));
        }
#pragma warning restore 0169

        IntPtr id_ISO_Polling_I;
        /// <summary>
        /// The signature (I)L...GEDI_CL_st_ISO_PollingInfo; means one int in and one object out.
        /// The returned local reference is passed with TransferLocalRef, so the managed wrapper
        /// owns it and this method does not delete it.
        /// </summary>
        public unsafe GEDI_CL_st_ISO_PollingInfo ISO_Polling(int p0)
        {
            try
            {
                if (id_ISO_Polling_I == IntPtr.Zero)
                    id_ISO_Polling_I = JNIEnv.GetMethodID(class_ref, "ISO_Polling", "(I)Lbr/com/cyvinix/gedi/structs/GEDI_CL_st_ISO_PollingInfo;");
                // stackalloc places the argument buffer on the stack for this call only, which is
                // why the method is marked unsafe; one slot matches the one int parameter.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                var __rm = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Structs.GEDI_CL_st_ISO_PollingInfo>(JNIEnv.CallObjectMethod(Handle, id_ISO_Polling_I, __args), JniHandleOwnership.TransferLocalRef);
                return __rm;
            }
            finally
            {
            }
        }

        static Delegate cb_MF_Authentication_ILbr_com_cyvinix_gedi_structs_GEDI_CL_st_MF_Key_arrayB;
#pragma warning disable 0169
        static Delegate GetMF_Authentication_ILbr_com_cyvinix_gedi_structs_GEDI_CL_st_MF_Key_arrayBHandler()
        {
            if (cb_MF_Authentication_ILbr_com_cyvinix_gedi_structs_GEDI_CL_st_MF_Key_arrayB == null)
                cb_MF_Authentication_ILbr_com_cyvinix_gedi_structs_GEDI_CL_st_MF_Key_arrayB = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>)n_MF_Authentication_ILbr_com_cyvinix_gedi_structs_GEDI_CL_st_MF_Key_arrayB);
            return cb_MF_Authentication_ILbr_com_cyvinix_gedi_structs_GEDI_CL_st_MF_Key_arrayB;
        }

        /// <summary>
        /// Java-to-managed MF_Authentication. The key object is wrapped without taking ownership,
        /// and the byte array is copied into a new managed byte[] before the managed method runs.
        /// The managed contents are then copied back into the Java array, so edits made to the
        /// buffer reach the Java caller.
        /// </summary>
        static void n_MF_Authentication_ILbr_com_cyvinix_gedi_structs_GEDI_CL_st_MF_Key_arrayB(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
        {
            var __this = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Interfaces.ICL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p1 = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Structs.GEDI_CL_st_MF_Key>(native_p1, JniHandleOwnership.DoNotTransfer);
            byte[] p2 = (byte[])JNIEnv.GetArray(native_p2, JniHandleOwnership.DoNotTransfer, typeof(byte));
            __this.MF_Authentication(p0, p1, p2);
            if (p2 != null)
                JNIEnv.CopyArray(p2, native_p2);
        }
#pragma warning restore 0169

        IntPtr id_MF_Authentication_ILbr_com_cyvinix_gedi_structs_GEDI_CL_st_MF_Key_arrayB;
        /// <summary>
        /// The signature (I L...GEDI_CL_st_MF_Key; [B)V takes an int, a key object and a byte array
        /// and returns void. p2 is first copied into a new Java array, since JNI cannot pass a
        /// managed byte[], and is copied back after the call. For example, a 6-byte p2 becomes a
        /// 6-element Java array, and any byte the Java side changes appears in p2 on return.
        /// </summary>
        public unsafe void MF_Authentication(int p0, GEDI_CL_st_MF_Key p1, byte[] p2)
        {
            try
            {
                if (id_MF_Authentication_ILbr_com_cyvinix_gedi_structs_GEDI_CL_st_MF_Key_arrayB == IntPtr.Zero)
                    id_MF_Authentication_ILbr_com_cyvinix_gedi_structs_GEDI_CL_st_MF_Key_arrayB = JNIEnv.GetMethodID(class_ref, "MF_Authentication", "(ILbr/com/cyvinix/gedi/structs/GEDI_CL_st_MF_Key;[B)V");
                IntPtr native_p2 = JNIEnv.NewArray(p2);
                JValue* __args = stackalloc JValue[3];
                __args[0] = new JValue(p0);
                __args[1] = new JValue(p1);
                __args[2] = new JValue(native_p2);
                JNIEnv.CallVoidMethod(Handle, id_MF_Authentication_ILbr_com_cyvinix_gedi_structs_GEDI_CL_st_MF_Key_arrayB, __args);
                // When p2 is null there is nothing to copy back into, so both the copy-back and
                // the DeleteLocalRef are skipped.
                if (p2 != null) {
                    JNIEnv.CopyArray(native_p2, p2);
                    JNIEnv.DeleteLocalRef(native_p2);
                }
            }
            finally
            {
            }
        }

        static Delegate cb_MF_BlockRead_I;
#pragma warning disable 0169
        static Delegate GetMF_BlockRead_IHandler()
        {
            if (cb_MF_BlockRead_I == null)
                cb_MF_BlockRead_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_MF_BlockRead_I);
            return cb_MF_BlockRead_I;
        }

        /// <summary>
        /// Converts the managed byte[] result into a new Java byte array and returns its handle to
        /// the Java caller.
        /// </summary>
        static IntPtr n_MF_BlockRead_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            return JNIEnv.NewArray(global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Interfaces.ICL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).MF_BlockRead(p0));
        }
#pragma warning restore 0169

        IntPtr id_MF_BlockRead_I;
        /// <summary>
        /// The signature (I)[B takes an int and returns a byte array. GetArray copies the returned
        /// Java array into a fresh managed byte[], and TransferLocalRef lets it release the
        /// returned local reference afterwards. The result therefore does not depend on the Java
        /// array.
        /// </summary>
        public unsafe byte[] MF_BlockRead(int p0)
        {
            try
            {
                if (id_MF_BlockRead_I == IntPtr.Zero)
                    id_MF_BlockRead_I = JNIEnv.GetMethodID(class_ref, "MF_BlockRead", "(I)[B");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                var __rm = (byte[])JNIEnv.GetArray(JNIEnv.CallObjectMethod(Handle, id_MF_BlockRead_I, __args), JniHandleOwnership.TransferLocalRef, typeof(byte));
                return __rm;
            }
            finally
            {
            }
        }

        static Delegate cb_MF_BlockWrite_IarrayB;
#pragma warning disable 0169
        static Delegate GetMF_BlockWrite_IarrayBHandler()
        {
            if (cb_MF_BlockWrite_IarrayB == null)
                cb_MF_BlockWrite_IarrayB = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, IntPtr>)n_MF_BlockWrite_IarrayB);
            return cb_MF_BlockWrite_IarrayB;
        }

        /// <summary>
        /// Follows the same copy-in, call, copy-back sequence as the MF_Authentication callback,
        /// applied to the single byte array argument p1.
        /// </summary>
        static void n_MF_BlockWrite_IarrayB(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Interfaces.ICL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] p1 = (byte[])JNIEnv.GetArray(native_p1, JniHandleOwnership.DoNotTransfer, typeof(byte));
            __this.MF_BlockWrite(p0, p1);
            if (p1 != null)
                JNIEnv.CopyArray(p1, native_p1);
        }
#pragma warning restore 0169

        IntPtr id_MF_BlockWrite_IarrayB;
        /// <summary>
        /// The signature (I[B)V sends p1 to Java as a copy. After the call the Java array is copied
        /// back into p1 so p1 reflects any change the Java side made, and then the temporary Java
        /// array is released.
        /// </summary>
        public unsafe void MF_BlockWrite(int p0, byte[] p1)
        {
            try
            {
                if (id_MF_BlockWrite_IarrayB == IntPtr.Zero)
                    id_MF_BlockWrite_IarrayB = JNIEnv.GetMethodID(class_ref, "MF_BlockWrite", "(I[B)V");
                IntPtr native_p1 = JNIEnv.NewArray(p1);
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(p0);
                __args[1] = new JValue(native_p1);
                JNIEnv.CallVoidMethod(Handle, id_MF_BlockWrite_IarrayB, __args);
                if (p1 != null) {
                    JNIEnv.CopyArray(native_p1, p1);
                    JNIEnv.DeleteLocalRef(native_p1);
                }
            }
            finally
            {
            }
        }

        static Delegate cb_MF_SignatureGet_I;
#pragma warning disable 0169
        static Delegate GetMF_SignatureGet_IHandler()
        {
            if (cb_MF_SignatureGet_I == null)
                cb_MF_SignatureGet_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_MF_SignatureGet_I);
            return cb_MF_SignatureGet_I;
        }

        static IntPtr n_MF_SignatureGet_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            return JNIEnv.NewArray(global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Interfaces.ICL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).MF_SignatureGet(p0));
        }
#pragma warning restore 0169

        IntPtr id_MF_SignatureGet_I;
        /// <summary>
        /// Same int-in, byte-array-out shape and (I)[B signature as MF_BlockRead, differing only in
        /// the Java method named.
        /// </summary>
        public unsafe byte[] MF_SignatureGet(int p0)
        {
            try
            {
                if (id_MF_SignatureGet_I == IntPtr.Zero)
                    id_MF_SignatureGet_I = JNIEnv.GetMethodID(class_ref, "MF_SignatureGet", "(I)[B");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                var __rm = (byte[])JNIEnv.GetArray(JNIEnv.CallObjectMethod(Handle, id_MF_SignatureGet_I, __args), JniHandleOwnership.TransferLocalRef, typeof(byte));
                return __rm;
            }
            finally
            {
            }
        }

        static Delegate cb_PowerOff;
#pragma warning disable 0169
        static Delegate GetPowerOffHandler()
        {
            if (cb_PowerOff == null)
                cb_PowerOff = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_PowerOff);
            return cb_PowerOff;
        }

        static void n_PowerOff(IntPtr jnienv, IntPtr native__this)
        {
            global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Interfaces.ICL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).PowerOff();
        }
#pragma warning restore 0169

        IntPtr id_PowerOff;
        /// <summary>
        /// PowerOff and PowerOn both use ()V and take no arguments, so no JValue array is built and
        /// the call goes straight to CallVoidMethod.
        /// </summary>
        public unsafe void PowerOff()
        {
            try
            {
                if (id_PowerOff == IntPtr.Zero)
                    id_PowerOff = JNIEnv.GetMethodID(class_ref, "PowerOff", "()V");
                JNIEnv.CallVoidMethod(Handle, id_PowerOff);
            }
            finally
            {
            }
        }

        static Delegate cb_PowerOn;
#pragma warning disable 0169
        static Delegate GetPowerOnHandler()
        {
            if (cb_PowerOn == null)
                cb_PowerOn = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_PowerOn);
            return cb_PowerOn;
        }

        static void n_PowerOn(IntPtr jnienv, IntPtr native__this)
        {
            global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Interfaces.ICL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).PowerOn();
        }
#pragma warning restore 0169

        IntPtr id_PowerOn;
        public unsafe void PowerOn()
        {
            try
            {
                if (id_PowerOn == IntPtr.Zero)
                    id_PowerOn = JNIEnv.GetMethodID(class_ref, "PowerOn", "()V");
                JNIEnv.CallVoidMethod(Handle, id_PowerOn);
            }
            finally
            {
            }
        }

        static Delegate cb_ResetEMV;
#pragma warning disable 0169
        static Delegate GetResetEMVHandler()
        {
            if (cb_ResetEMV == null)
                cb_ResetEMV = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_ResetEMV);
            return cb_ResetEMV;
        }

        /// <summary>
        /// Returns the managed GEDI_CL_st_ResetEMVInfo to Java as a new local reference; there are
        /// no arguments to convert.
        /// </summary>
        static IntPtr n_ResetEMV(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Interfaces.ICL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ResetEMV());
        }
#pragma warning restore 0169

        IntPtr id_ResetEMV;
        /// <summary>
        /// The signature ()L...GEDI_CL_st_ResetEMVInfo; takes no arguments, so CallObjectMethod
        /// gets no argument array. The returned reference is wrapped with TransferLocalRef.
        /// </summary>
        public unsafe GEDI_CL_st_ResetEMVInfo ResetEMV()
        {
            try
            {
                if (id_ResetEMV == IntPtr.Zero)
                    id_ResetEMV = JNIEnv.GetMethodID(class_ref, "ResetEMV", "()Lbr/com/cyvinix/gedi/structs/GEDI_CL_st_ResetEMVInfo;");
                var __rm = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Structs.GEDI_CL_st_ResetEMVInfo>(JNIEnv.CallObjectMethod(Handle, id_ResetEMV), JniHandleOwnership.TransferLocalRef);
                return __rm;
            }
            finally
            {
            }
        }

        static Delegate cb_SendAPDU_arrayB;
#pragma warning disable 0169
        static Delegate GetSendAPDU_arrayBHandler()
        {
            if (cb_SendAPDU_arrayB == null)
                cb_SendAPDU_arrayB = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SendAPDU_arrayB);
            return cb_SendAPDU_arrayB;
        }

        /// <summary>
        /// Java-to-managed SendAPDU. The input array is copied in, and the managed result becomes a
        /// new Java array before the input is copied back. That new array's handle is what Java
        /// receives, and the copy-back means a managed callee that edits p0 in place also changes
        /// the caller's Java array.
        /// </summary>
        static IntPtr n_SendAPDU_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Interfaces.ICL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] p0 = (byte[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(byte));
            IntPtr __ret = JNIEnv.NewArray(__this.SendAPDU(p0));
            if (p0 != null)
                JNIEnv.CopyArray(p0, native_p0);
            return __ret;
        }
#pragma warning restore 0169

        IntPtr id_SendAPDU_arrayB;
        /// <summary>
        /// The signature ([B)[B takes one byte array and returns one. The steps are: copy p0 to a
        /// Java array, call, turn the returned Java array into a new managed byte[], then copy the
        /// Java input back into p0 and delete it. For example, a 5-byte p0 can yield a result of
        /// any length, because the result is sized by what Java returns, not by p0.
        /// </summary>
        public unsafe byte[] SendAPDU(byte[] p0)
        {
            try
            {
                if (id_SendAPDU_arrayB == IntPtr.Zero)
                    id_SendAPDU_arrayB = JNIEnv.GetMethodID(class_ref, "SendAPDU", "([B)[B");
                IntPtr native_p0 = JNIEnv.NewArray(p0);
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                var __rm = (byte[])JNIEnv.GetArray(JNIEnv.CallObjectMethod(Handle, id_SendAPDU_arrayB, __args), JniHandleOwnership.TransferLocalRef, typeof(byte));
                if (p0 != null) {
                    JNIEnv.CopyArray(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                }
                return __rm;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Binds this invoker to the ICL Java type name; Validate, JniPeerMembers and ThresholdType
        /// read from it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new JniPeerMembers("br/com/cyvinix/gedi/interfaces/ICL", typeof(ICLInvoker));
    }

    // Metadata.xml XPath interface reference: path="/api/package[@name='br.com.cyvinix.gedi.interfaces']/interface[@name='ICLOCK']"
    [Register("br/com/cyvinix/gedi/interfaces/ICLOCK", DoNotGenerateAcw = true)]
    internal class ICLOCKInvoker : global::Java.Lang.Object, ICLOCK
    {
        static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => class_ref;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        IntPtr class_ref;

        public static new ICLOCK GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<ICLOCK>(handle, transfer);
        }

        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "br.com.cyvinix.gedi.interfaces.ICLOCK"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds class_ref from the clock implementation's runtime class, validated against the
        /// ICLOCK interface first.
        /// </summary>
        public ICLOCKInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        static Delegate cb_RTCFGet;
#pragma warning disable 0169
        static Delegate GetRTCFGetHandler()
        {
            if (cb_RTCFGet == null)
                cb_RTCFGet = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_RTCFGet);
            return cb_RTCFGet;
        }

        /// <summary>
        /// Hands the managed GEDI_CLOCK_st_RTC result back to Java as a fresh local reference.
        /// </summary>
        static IntPtr n_RTCFGet(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Interfaces.ICLOCK>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).RTCFGet());
        }
#pragma warning restore 0169

        IntPtr id_RTCFGet;
        /// <summary>
        /// RTCFGet and RTCGet share the signature ()L...GEDI_CLOCK_st_RTC; and differ only in the
        /// Java method they name. Each keeps its own cached method ID.
        /// </summary>
        public unsafe GEDI_CLOCK_st_RTC RTCFGet()
        {
            try
            {
                if (id_RTCFGet == IntPtr.Zero)
                    id_RTCFGet = JNIEnv.GetMethodID(class_ref, "RTCFGet", "()Lbr/com/cyvinix/gedi/structs/GEDI_CLOCK_st_RTC;");
                var __rm = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Structs.GEDI_CLOCK_st_RTC>(JNIEnv.CallObjectMethod(Handle, id_RTCFGet), JniHandleOwnership.TransferLocalRef);
                return __rm;
            }
            finally
            {
            }
        }

        static Delegate cb_RTCFSet_Lbr_com_cyvinix_gedi_structs_GEDI_CLOCK_st_RTC_;
#pragma warning disable 0169
        static Delegate GetRTCFSet_Lbr_com_cyvinix_gedi_structs_GEDI_CLOCK_st_RTC_Handler()
        {
            if (cb_RTCFSet_Lbr_com_cyvinix_gedi_structs_GEDI_CLOCK_st_RTC_ == null)
                cb_RTCFSet_Lbr_com_cyvinix_gedi_structs_GEDI_CLOCK_st_RTC_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_RTCFSet_Lbr_com_cyvinix_gedi_structs_GEDI_CLOCK_st_RTC_);
            return cb_RTCFSet_Lbr_com_cyvinix_gedi_structs_GEDI_CLOCK_st_RTC_;
        }

        /// <summary>
        /// Java-to-managed RTCFSet. The struct argument is wrapped without taking ownership, since
        /// its reference belongs to the JNI caller, and is passed straight through. Unlike the
        /// byte-array callbacks, nothing is copied back.
        /// </summary>
        static void n_RTCFSet_Lbr_com_cyvinix_gedi_structs_GEDI_CLOCK_st_RTC_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Interfaces.ICLOCK>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Structs.GEDI_CLOCK_st_RTC>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RTCFSet(p0);
        }
#pragma warning restore 0169

        IntPtr id_RTCFSet_Lbr_com_cyvinix_gedi_structs_GEDI_CLOCK_st_RTC_;
        /// <summary>
        /// The signature (L...GEDI_CLOCK_st_RTC;)V passes the object through a JValue built from
        /// the peer's handle. Java therefore works on the same Java object that p0 wraps, not a
        /// copy.
        /// </summary>
        public unsafe void RTCFSet(GEDI_CLOCK_st_RTC p0)
        {
            try
            {
                if (id_RTCFSet_Lbr_com_cyvinix_gedi_structs_GEDI_CLOCK_st_RTC_ == IntPtr.Zero)
                    id_RTCFSet_Lbr_com_cyvinix_gedi_structs_GEDI_CLOCK_st_RTC_ = JNIEnv.GetMethodID(class_ref, "RTCFSet", "(Lbr/com/cyvinix/gedi/structs/GEDI_CLOCK_st_RTC;)V");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                JNIEnv.CallVoidMethod(Handle, id_RTCFSet_Lbr_com_cyvinix_gedi_structs_GEDI_CLOCK_st_RTC_, __args);
            }
            finally
            {
            }
        }

        static Delegate cb_RTCGet;
#pragma warning disable 0169
        static Delegate GetRTCGetHandler()
        {
            if (cb_RTCGet == null)
                cb_RTCGet = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_RTCGet);
            return cb_RTCGet;
        }

        static IntPtr n_RTCGet(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Interfaces.ICLOCK>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).RTCGet());
        }
#pragma warning restore 0169

        IntPtr id_RTCGet;
        public unsafe GEDI_CLOCK_st_RTC RTCGet()
        {
            try
            {
                if (id_RTCGet == IntPtr.Zero)
                    id_RTCGet = JNIEnv.GetMethodID(class_ref, "RTCGet", "()Lbr/com/cyvinix/gedi/structs/GEDI_CLOCK_st_RTC;");
                var __rm = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Structs.GEDI_CLOCK_st_RTC>(JNIEnv.CallObjectMethod(Handle, id_RTCGet), JniHandleOwnership.TransferLocalRef);
                return __rm;
            }
            finally
            {
            }
        }

        static Delegate cb_RTCSet_Lbr_com_cyvinix_gedi_structs_GEDI_CLOCK_st_RTC_;
#pragma warning disable 0169
        static Delegate GetRTCSet_Lbr_com_cyvinix_gedi_structs_GEDI_CLOCK_st_RTC_Handler()
        {
            if (cb_RTCSet_Lbr_com_cyvinix_gedi_structs_GEDI_CLOCK_st_RTC_ == null)
                cb_RTCSet_Lbr_com_cyvinix_gedi_structs_GEDI_CLOCK_st_RTC_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_RTCSet_Lbr_com_cyvinix_gedi_structs_GEDI_CLOCK_st_RTC_);
            return cb_RTCSet_Lbr_com_cyvinix_gedi_structs_GEDI_CLOCK_st_RTC_;
        }

        static void n_RTCSet_Lbr_com_cyvinix_gedi_structs_GEDI_CLOCK_st_RTC_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Interfaces.ICLOCK>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Structs.GEDI_CLOCK_st_RTC>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RTCSet(p0);
        }
#pragma warning restore 0169

        IntPtr id_RTCSet_Lbr_com_cyvinix_gedi_structs_GEDI_CLOCK_st_RTC_;
        /// <summary>
        /// Same shape as RTCFSet, but it calls the Java method RTCSet with the same signature and
        /// keeps a separate cached ID.
        /// </summary>
        public unsafe void RTCSet(GEDI_CLOCK_st_RTC p0)
        {
            try
            {
                if (id_RTCSet_Lbr_com_cyvinix_gedi_structs_GEDI_CLOCK_st_RTC_ == IntPtr.Zero)
                    id_RTCSet_Lbr_com_cyvinix_gedi_structs_GEDI_CLOCK_st_RTC_ = JNIEnv.GetMethodID(class_ref, "RTCSet", "(Lbr/com/cyvinix/gedi/structs/GEDI_CLOCK_st_RTC;)V");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                JNIEnv.CallVoidMethod(Handle, id_RTCSet_Lbr_com_cyvinix_gedi_structs_GEDI_CLOCK_st_RTC_, __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Binds this invoker to the ICLOCK Java type name used by Validate and the base class.
        /// </summary>
        internal static readonly JniPeerMembers _members = new JniPeerMembers("br/com/cyvinix/gedi/interfaces/ICLOCK", typeof(ICLOCKInvoker));
    }
}
