/*
 * Binds the abstract Java class PRNTR to C# and carries calls both ways across JNI. Calls out of
 * C# go through the public virtual members: each packs its arguments into a JniArgumentValue array
 * and invokes the Java method through _members, keyed by a "name.signature" string. Calls in from
 * Java go the other way when a managed subclass overrides a member. The Register attribute on that
 * member names a Get...Handler, which lazily builds a cached delegate around an n_ method. The n_
 * method finds the managed peer, converts the raw handles and calls the virtual member.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BR.Com.Cyvinix.Gedi
{
    /// <summary>
    /// DoNotGenerateAcw tells the build not to emit a Java callable wrapper for this type, because
    /// the Java class br/com/cyvinix/gedi/PRNTR already exists. Managed subclasses still get their
    /// own wrappers.
    /// </summary>
    [global::Android.Runtime.Register ("br/com/cyvinix/gedi/PRNTR", DoNotGenerateAcw=true)]
    public abstract class PRNTR : global::Java.Lang.Object, global::BR.Com.Cyvinix.Gedi.Interfaces.IPRNTR {
        /// <summary>
        /// Resolves the Java class once and caches method IDs under the "name.signature" strings
        /// used below. Every bound member of this class, and of subclasses that do not replace it,
        /// goes through this one instance.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/PRNTR", typeof (PRNTR));

        /// <summary>
        /// Raw jclass handle of the Java PRNTR class, taken from the same peer-type lookup that
        /// _members holds.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// The runtime uses ThresholdClass and ThresholdType to choose the dispatch. When the
        /// object's runtime type is exactly this peer type, a call is virtual into Java. Otherwise
        /// it is non-virtual on Java PRNTR, so base.Init() inside a managed override does not loop
        /// back into that override.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists. transfer says whether this wrapper takes over
        /// the given reference (TransferLocalRef / TransferGlobalRef) or only copies it
        /// (DoNotTransfer).
        /// </summary>
        protected PRNTR (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Each cb_ field and its Get...Handler method form one pair per overridable member. The
        /// handler name is written only as a string in that member's Register attribute, and the
        /// runtime looks it up when it registers natives for a managed subclass. Nothing in C#
        /// calls these handlers, which is why warning 0169 is turned off around them.
        /// </summary>
        static Delegate? cb_GetPaperUsage;
#pragma warning disable 0169
        static Delegate GetGetPaperUsageHandler ()
        {
            // The delegate is built on first use and then reused. There is no lock, so two threads
            // racing here can each build one; the last assignment is kept, and either delegate
            // wraps the same method.
            if (cb_GetPaperUsage is null)
                cb_GetPaperUsage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPaperUsage);
            return cb_GetPaperUsage;
        }

        [global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static int n_GetPaperUsage (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because native__this is a local reference owned by the current JNI
            // call; the wrapper must not delete it. The virtual PaperUsage reaches the subclass
            // override, and its int goes straight back to Java.
            var __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.PRNTR> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.PaperUsage;
        }
#pragma warning restore 0169

        static Delegate? cb_DrawBarCode_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_BarCodeConfig_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetDrawBarCode_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_BarCodeConfig_Ljava_lang_String_Handler ()
        {
            if (cb_DrawBarCode_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_BarCodeConfig_Ljava_lang_String_ is null)
                cb_DrawBarCode_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_BarCodeConfig_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DrawBarCode_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_BarCodeConfig_Ljava_lang_String_);
            return cb_DrawBarCode_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_BarCodeConfig_Ljava_lang_String_;
        }

        [global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static void n_DrawBarCode_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_BarCodeConfig_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config, IntPtr native_data)
        {
            // Same lookup as in n_GetPaperUsage: the peer first, then each argument converted with
            // DoNotTransfer, since JNI still owns those references.
            var __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.PRNTR> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The ! only silences nullable analysis. A null config from Java reaches the override
            // as null.
            var config = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Structs.GEDI_PRNTR_st_BarCodeConfig> (native_config, JniHandleOwnership.DoNotTransfer)!;
            // Copies the Java string into a managed string. The result is typed string? and is
            // passed on unchanged, null included.
            string? data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
            __this.DrawBarCode (config, data);
        }
#pragma warning restore 0169

        static Delegate? cb_DrawBlankLine_I;
#pragma warning disable 0169
        static Delegate GetDrawBlankLine_IHandler ()
        {
            if (cb_DrawBlankLine_I is null)
                cb_DrawBlankLine_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_DrawBlankLine_I);
            return cb_DrawBlankLine_I;
        }

        [global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static void n_DrawBlankLine_I (IntPtr jnienv, IntPtr native__this, int uiHeight)
        {
            var __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.PRNTR> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DrawBlankLine (uiHeight);
        }
#pragma warning restore 0169

        static Delegate? cb_DrawPictureExt_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_PictureConfig_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
        static Delegate GetDrawPictureExt_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_PictureConfig_Landroid_graphics_Bitmap_Handler ()
        {
            if (cb_DrawPictureExt_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_PictureConfig_Landroid_graphics_Bitmap_ is null)
                cb_DrawPictureExt_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_PictureConfig_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DrawPictureExt_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_PictureConfig_Landroid_graphics_Bitmap_);
            return cb_DrawPictureExt_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_PictureConfig_Landroid_graphics_Bitmap_;
        }

        [global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static void n_DrawPictureExt_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_PictureConfig_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config, IntPtr native_bitmap)
        {
            var __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.PRNTR> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Config and bitmap are both found as managed peers with DoNotTransfer. As with the
            // other handlers, ! does not stop a Java null from reaching DrawPictureExt.
            var config = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Structs.GEDI_PRNTR_st_PictureConfig> (native_config, JniHandleOwnership.DoNotTransfer)!;
            var bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer)!;
            __this.DrawPictureExt (config, bitmap);
        }
#pragma warning restore 0169

        static Delegate? cb_DrawStringExt_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_StringConfig_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetDrawStringExt_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_StringConfig_Ljava_lang_String_Handler ()
        {
            if (cb_DrawStringExt_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_StringConfig_Ljava_lang_String_ is null)
                cb_DrawStringExt_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_StringConfig_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DrawStringExt_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_StringConfig_Ljava_lang_String_);
            return cb_DrawStringExt_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_StringConfig_Ljava_lang_String_;
        }

        [global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static void n_DrawStringExt_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_StringConfig_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config, IntPtr native_szText)
        {
            var __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.PRNTR> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Same conversion as the bar-code handler: a struct peer for config, a managed copy
            // for the text.
            var config = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Structs.GEDI_PRNTR_st_StringConfig> (native_config, JniHandleOwnership.DoNotTransfer)!;
            string? szText = JNIEnv.GetString (native_szText, JniHandleOwnership.DoNotTransfer);
            __this.DrawStringExt (config, szText);
        }
#pragma warning restore 0169

        static Delegate? cb_Init;
#pragma warning disable 0169
        static Delegate GetInitHandler ()
        {
            if (cb_Init is null)
                cb_Init = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Init);
            return cb_Init;
        }

        [global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static void n_Init (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.PRNTR> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Methods with no arguments and no result, such as Init, Output and ResetPaperUsage,
            // only resolve the peer and forward the call.
            __this.Init ();
        }
#pragma warning restore 0169

        static Delegate? cb_Output;
#pragma warning disable 0169
        static Delegate GetOutputHandler ()
        {
            if (cb_Output is null)
                cb_Output = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Output);
            return cb_Output;
        }

        [global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static void n_Output (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.PRNTR> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Output ();
        }
#pragma warning restore 0169

        static Delegate? cb_ResetPaperUsage;
#pragma warning disable 0169
        static Delegate GetResetPaperUsageHandler ()
        {
            if (cb_ResetPaperUsage is null)
                cb_ResetPaperUsage = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetPaperUsage);
            return cb_ResetPaperUsage;
        }

        [global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static void n_ResetPaperUsage (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.PRNTR> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ResetPaperUsage ();
        }
#pragma warning restore 0169

        static Delegate? cb_Status;
#pragma warning disable 0169
        static Delegate GetStatusHandler ()
        {
            if (cb_Status is null)
                cb_Status = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Status);
            return cb_Status;
        }

        [global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static IntPtr n_Status (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.PRNTR> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The enum object returned by the override gets a new local reference for Java. Java
            // then owns that reference, and it stays valid after the managed wrapper is gone.
            return JNIEnv.ToLocalJniHandle (__this.Status ());
        }
#pragma warning restore 0169

        // Metadata.xml XPath constructor reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='PRNTR']/constructor[@name='PRNTR' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe PRNTR () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The handle is already set when Java built the object and the runtime is now creating
            // its managed peer through the (IntPtr, JniHandleOwnership) path. Returning here
            // avoids creating a second Java instance.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // Passing the runtime type means that for a managed subclass, the Java object is made
            // from that subclass's callable wrapper class, not from plain PRNTR, so Java calls
            // reach the overrides.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            // TransferLocalRef hands the new local reference to this wrapper, which keeps it as
            // its own handle from here on.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // This runs the Java "()V" constructor. The handle is set before this step so that any
            // virtual call the Java constructor makes can already find this managed peer.
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='PRNTR']/method[@name='GetPaperUsage' and count(parameter)=0]"
        public virtual unsafe int PaperUsage {
            [Register ("GetPaperUsage", "()I", "GetGetPaperUsageHandler")]
            get {
                const string __id = "GetPaperUsage.()I";
                try {
                    // Passing null args means the Java method takes no parameters. The int result
                    // is returned unconverted.
                    return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='PRNTR']/method[@name='DrawBarCode' and count(parameter)=2 and parameter[1][@type='br.com.cyvinix.gedi.structs.GEDI_PRNTR_st_BarCodeConfig'] and parameter[2][@type='java.lang.String']]"
        [Register ("DrawBarCode", "(Lbr/com/cyvinix/gedi/structs/GEDI_PRNTR_st_BarCodeConfig;Ljava/lang/String;)V", "GetDrawBarCode_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_BarCodeConfig_Ljava_lang_String_Handler")]
        public virtual unsafe void DrawBarCode (global::BR.Com.Cyvinix.Gedi.Structs.GEDI_PRNTR_st_BarCodeConfig? config, string? data)
        {
            const string __id = "DrawBarCode.(Lbr/com/cyvinix/gedi/structs/GEDI_PRNTR_st_BarCodeConfig;Ljava/lang/String;)V";
            // The Java copy of data is a local reference and must be freed here. The finally
            // deletes it even when the Java call throws, so repeated calls do not fill the JNI
            // local-reference table.
            IntPtr native_data = JNIEnv.NewString (data);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null config becomes IntPtr.Zero, which Java receives as null. The config
                // handle belongs to its wrapper and is not released here.
                __args [0] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
                __args [1] = new JniArgumentValue (native_data);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_data);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='PRNTR']/method[@name='DrawBlankLine' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("DrawBlankLine", "(I)V", "GetDrawBlankLine_IHandler")]
        public virtual unsafe void DrawBlankLine (int uiHeight)
        {
            const string __id = "DrawBlankLine.(I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A primitive int needs no reference handling, so this method has no try/finally.
            __args [0] = new JniArgumentValue (uiHeight);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='PRNTR']/method[@name='DrawPictureExt' and count(parameter)=2 and parameter[1][@type='br.com.cyvinix.gedi.structs.GEDI_PRNTR_st_PictureConfig'] and parameter[2][@type='android.graphics.Bitmap']]"
        [Register ("DrawPictureExt", "(Lbr/com/cyvinix/gedi/structs/GEDI_PRNTR_st_PictureConfig;Landroid/graphics/Bitmap;)V", "GetDrawPictureExt_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_PictureConfig_Landroid_graphics_Bitmap_Handler")]
        public virtual unsafe void DrawPictureExt (global::BR.Com.Cyvinix.Gedi.Structs.GEDI_PRNTR_st_PictureConfig? config, global::Android.Graphics.Bitmap? bitmap)
        {
            const string __id = "DrawPictureExt.(Lbr/com/cyvinix/gedi/structs/GEDI_PRNTR_st_PictureConfig;Landroid/graphics/Bitmap;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
            // Both references belong to their wrappers, so unlike the string methods nothing is
            // freed after the call.
            __args [1] = new JniArgumentValue (bitmap == null ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='PRNTR']/method[@name='DrawStringExt' and count(parameter)=2 and parameter[1][@type='br.com.cyvinix.gedi.structs.GEDI_PRNTR_st_StringConfig'] and parameter[2][@type='java.lang.String']]"
        [Register ("DrawStringExt", "(Lbr/com/cyvinix/gedi/structs/GEDI_PRNTR_st_StringConfig;Ljava/lang/String;)V", "GetDrawStringExt_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_StringConfig_Ljava_lang_String_Handler")]
        public virtual unsafe void DrawStringExt (global::BR.Com.Cyvinix.Gedi.Structs.GEDI_PRNTR_st_StringConfig? config, string? szText)
        {
            const string __id = "DrawStringExt.(Lbr/com/cyvinix/gedi/structs/GEDI_PRNTR_st_StringConfig;Ljava/lang/String;)V";
            // Same lifetime rule as DrawBarCode: the text's local reference lives only until the
            // finally runs.
            IntPtr native_szText = JNIEnv.NewString (szText);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
                __args [1] = new JniArgumentValue (native_szText);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_szText);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='PRNTR']/method[@name='Init' and count(parameter)=0]"
        [Register ("Init", "()V", "GetInitHandler")]
        public virtual unsafe void Init ()
        {
            const string __id = "Init.()V";
            // The other parameterless void methods (Output, ResetPaperUsage) follow this same
            // pattern and differ only in the id string.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='PRNTR']/method[@name='Output' and count(parameter)=0]"
        [Register ("Output", "()V", "GetOutputHandler")]
        public virtual unsafe void Output ()
        {
            const string __id = "Output.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='PRNTR']/method[@name='ResetPaperUsage' and count(parameter)=0]"
        [Register ("ResetPaperUsage", "()V", "GetResetPaperUsageHandler")]
        public virtual unsafe void ResetPaperUsage ()
        {
            const string __id = "ResetPaperUsage.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='PRNTR']/method[@name='Status' and count(parameter)=0]"
        [Register ("Status", "()Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_Status;", "GetStatusHandler")]
        public virtual unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_Status Status ()
        {
            const string __id = "Status.()Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_Status;";
            try {
                // TransferLocalRef lets the returned enum wrapper own the local reference from the
                // Java call. The ! hides the nullable warning, but a null Java result still yields
                // null.
                return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_Status> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
            }
        }

    }
}
