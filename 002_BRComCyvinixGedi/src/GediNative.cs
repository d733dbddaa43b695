/*
 * Binds the Java class GediNative so managed code can call its instance methods and its static
 * getInstance, and so a managed subclass can override those instance methods. Each overridable
 * method comes as a trio: a public virtual method that calls into Java through JniPeerMembers, a
 * static n_ callback that Java reaches when the object is a managed subclass, and a Get...Handler
 * method that creates and caches that callback's delegate. The name of each Handler is given in
 * the method's Register attribute. The static _members field holds the Java class and the method
 * lookup shared by all of them.
 */
using System;
using Android.Runtime;
using Java.Interop;
using BR.Com.Cyvinix.Gedi.Impl;
using BR.Com.Cyvinix.Gedi.Enums;
using BR.Com.Cyvinix.Gedi.Structs;

namespace BR.Com.Cyvinix.Gedi
{
    /// <summary>
    /// Also declared as a GEDI_KMS_st_Control.ICallbacks; with DoNotGenerateAcw, it binds the
    /// existing Java class rather than a generated wrapper.
    /// </summary>
    [Register("br/com/cyvinix/gedi/GediNative", DoNotGenerateAcw = true)]
    public class GediNative : Java.Lang.Object, GEDI_KMS_st_Control.ICallbacks
    {
        /// <summary>
        /// Raw JNI handle of the Java class, read from the peer type held by _members.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the base Java.Lang.Object which class this binding
        /// covers, so a managed subclass can be told apart from GediNative itself.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java instance; transfer decides whether this
        /// wrapper takes over the reference or leaves it with the caller.
        /// </summary>
        protected GediNative(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The delegate is created on first request and kept in a static field, so the same
        /// delegate is handed out later and stays reachable while Java may call it.
        /// </summary>
        static Delegate GetVersionGet_arrayIarrayIarrayIarrayIHandler()
        {
            if (cb_VersionGet_arrayIarrayIarrayIarrayI == null)
                cb_VersionGet_arrayIarrayIarrayIarrayI = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>)n_VersionGet_arrayIarrayIarrayIarrayI);
            return cb_VersionGet_arrayIarrayIarrayIarrayI;
        }

        /// <summary>
        /// Java reaches this when a managed subclass overrides VersionGet. The four Java arrays are
        /// copied into managed arrays, the override runs, and each non-null array is copied back,
        /// so values the override writes reach the Java caller; for example, if it sets p0[0] to 5,
        /// the Java array's first element becomes 5.
        /// </summary>
        static int n_VersionGet_arrayIarrayIarrayIarrayI(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
        {
            var __this = Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.GediNative>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            int[] p0 = (int[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(int));
            int[] p1 = (int[])JNIEnv.GetArray(native_p1, JniHandleOwnership.DoNotTransfer, typeof(int));
            int[] p2 = (int[])JNIEnv.GetArray(native_p2, JniHandleOwnership.DoNotTransfer, typeof(int));
            int[] p3 = (int[])JNIEnv.GetArray(native_p3, JniHandleOwnership.DoNotTransfer, typeof(int));
            int __ret = __this.VersionGet(p0, p1, p2, p3);
            if (p0 != null)
                JNIEnv.CopyArray(p0, native_p0);
            if (p1 != null)
                JNIEnv.CopyArray(p1, native_p1);
            if (p2 != null)
                JNIEnv.CopyArray(p2, native_p2);
            if (p3 != null)
                JNIEnv.CopyArray(p3, native_p3);
            return __ret;
        }

        /// <summary>
        /// InvokeVirtualInt32Method compares this object's type with the peer type; for a managed
        /// subclass it calls the Java method nonvirtually, so an override that calls base reaches
        /// Java rather than looping back into itself.
        /// </summary>
        [Register("VersionGet", "([I[I[I[I)I", "GetVersionGet_arrayIarrayIarrayIarrayIHandler")]
        public virtual unsafe int VersionGet(int[] p0, int[] p1, int[] p2, int[] p3)
        {
            const string __id = "VersionGet.([I[I[I[I)I";

            // Each managed array is copied into a new Java array before the call, so the Java side
            // sees copies, not the managed arrays themselves.
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            IntPtr native_p1 = JNIEnv.NewArray(p1);
            IntPtr native_p2 = JNIEnv.NewArray(p2);
            IntPtr native_p3 = JNIEnv.NewArray(p3);
            try
            {
                var __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(native_p1);
                __args[2] = new JniArgumentValue(native_p2);
                __args[3] = new JniArgumentValue(native_p3);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
                // This block runs even if the Java call throws. Non-null arrays receive whatever
                // Java wrote into their copies, and each local reference is deleted so references
                // do not pile up in the JNI local reference table. Null arrays are skipped in both
                // directions.
                if (p0 != null)
                {
                    JNIEnv.CopyArray(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                }
                if (p1 != null)
                {
                    JNIEnv.CopyArray(native_p1, p1);
                    JNIEnv.DeleteLocalRef(native_p1);
                }
                if (p2 != null)
                {
                    JNIEnv.CopyArray(native_p2, p2);
                    JNIEnv.DeleteLocalRef(native_p2);
                }
                if (p3 != null)
                {
                    JNIEnv.CopyArray(native_p3, p3);
                    JNIEnv.DeleteLocalRef(native_p3);
                }
            }
        }

        /// <summary>
        /// Static and not overridable, so the Register attribute names no handler.
        /// </summary>
        [Register("getInstance", "(Lbr/com/cyvinix/gedi/impl/Gedi;)Lbr/com/cyvinix/gedi/GediNative;", "")]
        public static unsafe BR.Com.Cyvinix.Gedi.GediNative GetInstance(BR.Com.Cyvinix.Gedi.Impl.Gedi gedi)
        {
            const string __id = "getInstance.(Lbr/com/cyvinix/gedi/impl/Gedi;)Lbr/com/cyvinix/gedi/GediNative;";
            var __args = stackalloc JniArgumentValue[1];
            // A null gedi is passed to Java as a zero handle.
            __args[0] = new JniArgumentValue(gedi == null ? IntPtr.Zero : ((global::Java.Lang.Object)gedi).Handle);
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
            // TransferLocalRef makes the returned wrapper own the local reference from the call,
            // so that reference is released through the wrapper.
            var __ret = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.GediNative>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            // Keeps the gedi wrapper alive until Java has finished using its handle; otherwise the
            // collector could finalize it during the call.
            GC.KeepAlive(gedi);
            return __ret;
        }

        static Delegate GetInit_Ljava_lang_Object_Handler()
        {
            if (cb_init_Ljava_lang_Object_ == null)
                cb_init_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_Init_Ljava_lang_Object_);
            return cb_init_Ljava_lang_Object_;
        }

        static int n_Init_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.GediNative>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument is wrapped as a plain Java.Lang.Object, whatever its Java class is.
            var p0 = Java.Lang.Object.GetObject<Java.Lang.Object>(native_p0, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.Init(p0);
            return __ret;
        }

        [Register("init", "(Ljava/lang/Object;)I", "GetInit_Ljava_lang_Object_Handler")]
        public virtual unsafe int Init(Java.Lang.Object p0)
        {
            const string __id = "init.(Ljava/lang/Object;)I";
            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
            // Keeps p0 reachable so its handle stays valid for the whole Java call.
            GC.KeepAlive(p0);
            return __rm;
        }

        static Delegate GetOnKeyPress_Lbr_com_cyvinix_gedi_enums_GEDI_KBD_e_Key_Handler()
        {
            if (cb_onKeyPress_Lbr_com_cyvinix_gedi_enums_GEDI_KBD_e_Key_ == null)
                cb_onKeyPress_Lbr_com_cyvinix_gedi_enums_GEDI_KBD_e_Key_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnKeyPress_Lbr_com_cyvinix_gedi_enums_GEDI_KBD_e_Key_);
            return cb_onKeyPress_Lbr_com_cyvinix_gedi_enums_GEDI_KBD_e_Key_;
        }

        static void n_OnKeyPress_Lbr_com_cyvinix_gedi_enums_GEDI_KBD_e_Key_(IntPtr jnienv, IntPtr native__this, IntPtr native_eKey)
        {
            var __this = Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.GediNative>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var eKey = Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_KBD_e_Key>(native_eKey, JniHandleOwnership.DoNotTransfer);
            __this.OnKeyPress(eKey);
        }

        /// <summary>
        /// The two onKeyPress overloads share a Java name but differ in JNI signature, so each has
        /// its own __id string, handler and cached delegate.
        /// </summary>
        [Register("onKeyPress", "(Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_Key;)V", "GetOnKeyPress_Lbr_com_cyvinix_gedi_enums_GEDI_KBD_e_Key_Handler")]
        public virtual unsafe void OnKeyPress(BR.Com.Cyvinix.Gedi.Enums.GEDI_KBD_e_Key eKey)
        {
            const string __id = "onKeyPress.(Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_Key;)V";
            var __args = stackalloc JniArgumentValue[1];
            // A null key is passed to Java as a zero handle.
            __args[0] = new JniArgumentValue(eKey == null ? IntPtr.Zero : ((global::Java.Lang.Object)eKey).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            GC.KeepAlive(eKey);
        }

        static Delegate GetOnKeyPress_IHandler()
        {
            if (cb_onKeyPress_I == null)
                cb_onKeyPress_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_OnKeyPress_I);
            return cb_onKeyPress_I;
        }

        static void n_OnKeyPress_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.GediNative>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnKeyPress(p0);
        }

        [Register("onKeyPress", "(I)V", "GetOnKeyPress_IHandler")]
        public virtual unsafe void OnKeyPress(int p0)
        {
            // The int overload passes its value directly, so there is no object handle to keep
            // alive afterwards.
            const string __id = "onKeyPress.(I)V";
            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        static Delegate GetSetPrivateDir_Ljava_lang_String_Handler()
        {
            if (cb_setPrivateDir_Ljava_lang_String_ == null)
                cb_setPrivateDir_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetPrivateDir_Ljava_lang_String_);
            return cb_setPrivateDir_Ljava_lang_String_;
        }

        static void n_SetPrivateDir_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.GediNative>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java string into a managed string without taking over the local
            // reference.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetPrivateDir(p0);
        }

        [Register("setPrivateDir", "(Ljava/lang/String;)V", "GetSetPrivateDir_Ljava_lang_String_Handler")]
        public virtual unsafe void SetPrivateDir(string p0)
        {
            const string __id = "setPrivateDir.(Ljava/lang/String;)V";

            // Creates a Java string as a local reference; the finally block deletes it even when
            // the call throws.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        static Delegate GetTestCancelHandler()
        {
            if (cb_testCancel == null)
                cb_testCancel = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_TestCancel);
            return cb_testCancel;
        }

        static bool n_TestCancel(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.GediNative>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.TestCancel();
            return __ret;
        }

        [Register("testCancel", "()Z", "GetTestCancelHandler")]
        public virtual unsafe bool TestCancel()
        {
            const string __id = "testCancel.()Z";
            // The method takes no arguments, so a null argument pointer is passed.
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
            return __rm;
        }

        /// <summary>
        /// One cached delegate per bound Java method, filled lazily by the matching Get...Handler.
        /// </summary>
        static Delegate cb_VersionGet_arrayIarrayIarrayIarrayI;
        static Delegate cb_init_Ljava_lang_Object_;
        static Delegate cb_onKeyPress_Lbr_com_cyvinix_gedi_enums_GEDI_KBD_e_Key_;
        static Delegate cb_onKeyPress_I;
        static Delegate cb_setPrivateDir_Ljava_lang_String_;
        static Delegate cb_testCancel;

        /// <summary>
        /// Every __id string is a method name plus a JNI signature that _members resolves against
        /// this Java class; a signature that does not match the Java method would make the lookup
        /// fail at call time.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("br/com/cyvinix/gedi/GediNative", typeof(GediNative));
    }
}
