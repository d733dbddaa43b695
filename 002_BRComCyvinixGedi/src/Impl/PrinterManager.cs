/*
 * Exposes a Java printer-manager class to .NET through JNI. Each public member forwards to the
 * Java method or static field with the same Java name. On the way in and back it converts strings,
 * arrays, maps, lists and object handles. Each Java method also has a cached delegate and a static
 * n_ function, so that Java calls to a method overridden in a managed subclass run that override.
 * All lookups go through the shared _members table, keyed by "name.signature" strings, and every
 * instance call uses the Java handle set by a constructor.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections;
using System.Collections.Generic;

namespace BR.Com.Cyvinix.Gedi.Impl
{
    [global::Android.Runtime.Register("br/com/cyvinix/gedi/impl/PrinterManager", DoNotGenerateAcw = true)]
    public partial class PrinterManager : global::Java.Lang.Object
    {
        /// <summary>
        /// These integer constants copy the Java static fields named in each Register attribute.
        /// Because they are const, their values are compiled into callers. The alignment values run
        /// from 0 to 2, and Normal and Bold reuse 0 and 1, so a bare number does not say which
        /// group it came from.
        /// </summary>
        [global::Android.Runtime.Register("ALIGN_CENTER")]
        public const int AlignCenter = 0;
        [global::Android.Runtime.Register("ALIGN_LEFT")]
        public const int AlignLeft = 1;
        [global::Android.Runtime.Register("ALIGN_RIGHT")]
        public const int AlignRight = 2;
        [global::Android.Runtime.Register("ARIAL")]
        public const int Arial = 3;
        [global::Android.Runtime.Register("BOLD")]
        public const int Bold = 1;
        /// <summary>
        /// The KEY_ strings all share the prefix key_attributes_ and are plain const copies of the
        /// Java fields named beside them. No member in this class reads them.
        /// </summary>
        [global::Android.Runtime.Register("KEY_ALIGN")]
        public const string KeyAlign = "key_attributes_align";
        [global::Android.Runtime.Register("KEY_LINESPACE")]
        public const string KeyLinespace = "key_attributes_linespace";
        [global::Android.Runtime.Register("KEY_MARGINBOTTOM")]
        public const string KeyMarginbottom = "key_attributes_marginbottom";
        [global::Android.Runtime.Register("KEY_MARGINLEFT")]
        public const string KeyMarginleft = "key_attributes_marginleft";
        [global::Android.Runtime.Register("KEY_MARGINRIGHT")]
        public const string KeyMarginright = "key_attributes_marginright";
        [global::Android.Runtime.Register("KEY_MARGINTOP")]
        public const string KeyMargintop = "key_attributes_margintop";
        [global::Android.Runtime.Register("KEY_TEXTSIZE")]
        public const string KeyTextsize = "key_attributes_textsize";
        [global::Android.Runtime.Register("KEY_TYPEFACE")]
        public const string KeyTypeface = "key_attributes_typeface";
        [global::Android.Runtime.Register("KEY_WEIGHT")]
        public const string KeyWeight = "key_attributes_weight";
        /// <summary>
        /// Normal and Serif complete the integer constants; like the others they are copies, not
        /// reads of the Java fields.
        /// </summary>
        [global::Android.Runtime.Register("NORMAL")]
        public const int Normal = 0;
        [global::Android.Runtime.Register("SERIF")]
        public const int Serif = 2;

        // Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.impl']/class[@name='PrinterManager']/field[@name='sCurrentLength']"
        [global::Android.Runtime.Register("sCurrentLength")]
        public static long SCurrentLength
        {
            // Every read crosses JNI to the Java static field. In "sCurrentLength.J" the J is the
            // JNI type code for a 64-bit long. Nothing is cached on the managed side, so two reads
            // can differ if Java changes the field between them.
            get
            {
                return _members.StaticFields.GetInt64Value("sCurrentLength.J");
            }
            // A write goes straight into the Java static field, so every PrinterManager instance
            // and the Java code see it at once.
            set
            {
                _members.StaticFields.SetValue("sCurrentLength.J", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.impl']/class[@name='PrinterManager']/field[@name='sTotalLength']"
        [global::Android.Runtime.Register("sTotalLength")]
        public static long STotalLength
        {
            // Same per-access JNI read as SCurrentLength, against the separate Java long field
            // sTotalLength.
            get
            {
                return _members.StaticFields.GetInt64Value("sTotalLength.J");
            }
            // Written directly into the Java static field, with no range check on the managed
            // side.
            set
            {
                _members.StaticFields.SetValue("sTotalLength.J", value);
            }
        }

        /// <summary>
        /// This is the raw handle of the Java class reference owned by _members. Callers must not
        /// delete it.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The Java.Lang.Object base resolves this class's methods and fields through this table,
        /// and every member below uses the same table.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType give the base class the Java class and the managed type
        /// that this wrapper stands for.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// ManagedPeerType is the PrinterManager type registered with _members, not the runtime
        /// type of a subclass instance.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap a Java object that already exists, and no Java
        /// constructor runs. The transfer argument says whether this wrapper takes over the given
        /// reference.
        /// </summary>
        protected PrinterManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Builds the Java object through its (Activity, PrinterManagerListener) constructor. A
        /// null activity or listener is not rejected; it reaches Java as a Java null.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Landroid/app/Activity;Lbr/com/cyvinix/gedi/impl/PrinterManager$PrinterManagerListener;)V", "")]
        public PrinterManager(global::Android.App.Activity activity, BR.Com.Cyvinix.Gedi.Impl.PrinterManager.IPrinterManagerListener listener) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means the Java object already exists and only its managed peer is
            // being built. In that case the constructor stops instead of creating a second Java
            // instance.
            if (Handle != IntPtr.Zero)
                return;

            unsafe
            {
                // There is one slot per constructor parameter, filled in the order of the JNI
                // signature below.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // Only the raw handles are stored, which is why both objects are kept alive
                // explicitly after the call.
                __args[0] = new JniArgumentValue((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object)activity).Handle);
                __args[1] = new JniArgumentValue((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object)listener).Handle);
                // GetType() is passed so that a managed subclass is created as its own Java type.
                // The handle must be stored by SetHandle before FinishCreateInstance, because that
                // call works on this object's handle. TransferLocalRef lets the wrapper take over
                // and release the local reference.
                var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/app/Activity;Lbr/com/cyvinix/gedi/impl/PrinterManager$PrinterManagerListener;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Landroid/app/Activity;Lbr/com/cyvinix/gedi/impl/PrinterManager$PrinterManagerListener;)V", this, __args);
                // Keeps the managed activity and listener reachable until Java has finished using
                // the handles taken from them.
                GC.KeepAlive(activity);
                GC.KeepAlive(listener);
            }
        }

        /// <summary>
        /// Holds the delegate for calls from Java into managed code. It is static and shared by all
        /// instances, so the delegate passed to JNI stays referenced.
        /// </summary>
        static Delegate cb_getBootloaderVersion;
#pragma warning disable 0169
        /// <summary>
        /// The Register attribute on BootloaderVersion names this method, and the runtime calls it
        /// when registering native methods for a Java class that maps to a managed subclass. The
        /// null check creates the delegate only once, but there is no lock, so concurrent first
        /// calls may each build one.
        /// </summary>
        static Delegate GetGetBootloaderVersionHandler()
        {
            if (cb_getBootloaderVersion == null)
                cb_getBootloaderVersion = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetBootloaderVersion);
            return cb_getBootloaderVersion;
        }

        /// <summary>
        /// Java calls this function. It wraps the Java `this` without taking ownership
        /// (DoNotTransfer), because JNI owns that reference. It then reads the virtual property, so
        /// a managed override runs, and returns a new Java string local reference, or null for a
        /// null result.
        /// </summary>
        static IntPtr n_GetBootloaderVersion(IntPtr jnienv, IntPtr native__this)
        {
            global::BR.Com.Cyvinix.Gedi.Impl.PrinterManager __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Impl.PrinterManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.NewString(__this.BootloaderVersion);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.impl']/class[@name='PrinterManager']/method[@name='getBootloaderVersion' and count(parameter)=0]"
        public virtual unsafe string BootloaderVersion
        {
            // The third Register argument names the connector method above. That link is what
            // routes Java calls of getBootloaderVersion to a managed override.
            [global::Android.Runtime.Register("getBootloaderVersion", "()Ljava/lang/String;", "GetGetBootloaderVersionHandler")]
            get
            {
                // The id is the method name, a dot, then the JNI signature: no parameters, returns
                // java.lang.String. _members resolves the method ID from this string and caches
                // it.
                const string __id = "getBootloaderVersion.()Ljava/lang/String;";

                // The call is made as a virtual Java call with null arguments, since there are no
                // parameters.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // With TransferLocalRef, GetString releases the returned local reference after
                // reading the text. A Java null comes back as a null string.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getFirmwareVersion;
#pragma warning disable 0169
        static Delegate GetGetFirmwareVersionHandler()
        {
            if (cb_getFirmwareVersion == null)
                cb_getFirmwareVersion = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetFirmwareVersion);
            return cb_getFirmwareVersion;
        }

        /// <summary>
        /// This follows the bootloader callback path: the managed property's value becomes a new
        /// Java string for the caller.
        /// </summary>
        static IntPtr n_GetFirmwareVersion(IntPtr jnienv, IntPtr native__this)
        {
            global::BR.Com.Cyvinix.Gedi.Impl.PrinterManager __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Impl.PrinterManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.NewString(__this.FirmwareVersion);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.impl']/class[@name='PrinterManager']/method[@name='getFirmwareVersion' and count(parameter)=0]"
        public virtual unsafe string FirmwareVersion
        {
            [global::Android.Runtime.Register("getFirmwareVersion", "()Ljava/lang/String;", "GetGetFirmwareVersionHandler")]
            get
            {
                const string __id = "getFirmwareVersion.()Ljava/lang/String;";

                // The same call-and-convert steps as BootloaderVersion, against
                // getFirmwareVersion.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_hasXChengPrinter_Landroid_content_Context_;
#pragma warning disable 0169
        static Delegate GetHasXChengPrinter_Landroid_content_Context_Handler()
        {
            if (cb_hasXChengPrinter_Landroid_content_Context_ == null)
                cb_hasXChengPrinter_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_HasXChengPrinter_Landroid_content_Context_);
            return cb_hasXChengPrinter_Landroid_content_Context_;
        }

        /// <summary>
        /// Converts the Java context handle to its managed peer without taking ownership, then
        /// calls the virtual method, so an override receives an Android Context object.
        /// </summary>
        static bool n_HasXChengPrinter_Landroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_context)
        {
            global::BR.Com.Cyvinix.Gedi.Impl.PrinterManager __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Impl.PrinterManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_context, JniHandleOwnership.DoNotTransfer);
            // The managed bool is returned directly as the JNI boolean result.
            bool __ret = __this.HasXChengPrinter(context);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.impl']/class[@name='PrinterManager']/method[@name='hasXChengPrinter' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [global::Android.Runtime.Register("hasXChengPrinter", "(Landroid/content/Context;)Z", "GetHasXChengPrinter_Landroid_content_Context_Handler")]
        public virtual unsafe bool HasXChengPrinter(global::Android.Content.Context context)
        {
            // In this signature Z is JNI's boolean return type.
            const string __id = "hasXChengPrinter.(Landroid/content/Context;)Z";

            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // A null context is sent to Java as null.
            __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
            // Keeps context reachable until the Java call returns, since only its raw handle was
            // passed.
            GC.KeepAlive(context);
            return __rm;
        }

        static Delegate cb_onPrinterStart;
#pragma warning disable 0169
        static Delegate GetOnPrinterStartHandler()
        {
            if (cb_onPrinterStart == null)
                cb_onPrinterStart = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnPrinterStart);
            return cb_onPrinterStart;
        }

        /// <summary>
        /// Lets Java calls of onPrinterStart reach a managed override. There are no arguments to
        /// convert.
        /// </summary>
        static void n_OnPrinterStart(IntPtr jnienv, IntPtr native__this)
        {
            global::BR.Com.Cyvinix.Gedi.Impl.PrinterManager __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Impl.PrinterManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnPrinterStart();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.impl']/class[@name='PrinterManager']/method[@name='onPrinterStart' and count(parameter)=0]"
        [global::Android.Runtime.Register("onPrinterStart", "()V", "GetOnPrinterStartHandler")]
        public virtual unsafe void OnPrinterStart()
        {
            const string __id = "onPrinterStart.()V";

            // With no parameters, null is passed in place of an argument buffer.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        static Delegate cb_onPrinterStop;
#pragma warning disable 0169
        static Delegate GetOnPrinterStopHandler()
        {
            if (cb_onPrinterStop == null)
                cb_onPrinterStop = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnPrinterStop);
            return cb_onPrinterStop;
        }

        /// <summary>
        /// This is the same no-argument callback path as OnPrinterStart, for onPrinterStop.
        /// </summary>
        static void n_OnPrinterStop(IntPtr jnienv, IntPtr native__this)
        {
            global::BR.Com.Cyvinix.Gedi.Impl.PrinterManager __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Impl.PrinterManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnPrinterStop();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.impl']/class[@name='PrinterManager']/method[@name='onPrinterStop' and count(parameter)=0]"
        [global::Android.Runtime.Register("onPrinterStop", "()V", "GetOnPrinterStopHandler")]
        public virtual unsafe void OnPrinterStop()
        {
            const string __id = "onPrinterStop.()V";

            // This is the plain virtual call, with no arguments or result.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        static Delegate cb_printBarCode_Ljava_lang_String_IIIZ;
#pragma warning disable 0169
        static Delegate GetPrintBarCode_Ljava_lang_String_IIIZHandler()
        {
            if (cb_printBarCode_Ljava_lang_String_IIIZ == null)
                cb_printBarCode_Ljava_lang_String_IIIZ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int, int, int, bool>)n_PrintBarCode_Ljava_lang_String_IIIZ);
            return cb_printBarCode_Ljava_lang_String_IIIZ;
        }

        /// <summary>
        /// The content string is read from the Java reference without releasing it (DoNotTransfer),
        /// because the JNI caller owns it. The int and bool parameters arrive as plain values.
        /// </summary>
        static void n_PrintBarCode_Ljava_lang_String_IIIZ(IntPtr jnienv, IntPtr native__this, IntPtr native_content, int align, int width, int height, bool showContent)
        {
            global::BR.Com.Cyvinix.Gedi.Impl.PrinterManager __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Impl.PrinterManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string content = JNIEnv.GetString(native_content, JniHandleOwnership.DoNotTransfer);
            __this.PrintBarCode(content, align, width, height, showContent);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.impl']/class[@name='PrinterManager']/method[@name='printBarCode' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='boolean']]"
        [global::Android.Runtime.Register("printBarCode", "(Ljava/lang/String;IIIZ)V", "GetPrintBarCode_Ljava_lang_String_IIIZHandler")]
        public virtual unsafe void PrintBarCode(string content, int align, int width, int height, bool showContent)
        {
            const string __id = "printBarCode.(Ljava/lang/String;IIIZ)V";

            // NewString creates a Java string local reference that this method owns. The finally
            // block deletes it even if the Java call throws, so repeated calls do not pile up
            // local references.
            var native_content = JNIEnv.NewString(content);
            try
            {
                // The argument order must match the signature (String, int, int, int, boolean).
                // The ints are passed unchanged, with no range checks on the managed side.
                JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                __args[0] = new JniArgumentValue(native_content);
                __args[1] = new JniArgumentValue(align);
                __args[2] = new JniArgumentValue(width);
                __args[3] = new JniArgumentValue(height);
                // The managed bool becomes the JNI boolean for the fifth parameter.
                __args[4] = new JniArgumentValue(showContent);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_content);
            }
        }

        static Delegate cb_printBitmap_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
        static Delegate GetPrintBitmap_Landroid_graphics_Bitmap_Handler()
        {
            if (cb_printBitmap_Landroid_graphics_Bitmap_ == null)
                cb_printBitmap_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_PrintBitmap_Landroid_graphics_Bitmap_);
            return cb_printBitmap_Landroid_graphics_Bitmap_;
        }

        /// <summary>
        /// The bitmap handle is wrapped as its managed peer without taking ownership, and then the
        /// virtual one-argument overload runs.
        /// </summary>
        static void n_PrintBitmap_Landroid_graphics_Bitmap_(IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap)
        {
            global::BR.Com.Cyvinix.Gedi.Impl.PrinterManager __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Impl.PrinterManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Graphics.Bitmap bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(native_bitmap, JniHandleOwnership.DoNotTransfer);
            __this.PrintBitmap(bitmap);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.impl']/class[@name='PrinterManager']/method[@name='printBitmap' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
        [global::Android.Runtime.Register("printBitmap", "(Landroid/graphics/Bitmap;)V", "GetPrintBitmap_Landroid_graphics_Bitmap_Handler")]
        public virtual unsafe void PrintBitmap(global::Android.Graphics.Bitmap bitmap)
        {
            const string __id = "printBitmap.(Landroid/graphics/Bitmap;)V";

            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // A null bitmap becomes a Java null. No local reference is created here, so nothing
            // needs deleting afterwards.
            __args[0] = new JniArgumentValue((bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object)bitmap).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            // Keeps the bitmap reachable until Java has used its raw handle.
            GC.KeepAlive(bitmap);
        }

        static Delegate cb_printBitmap_Landroid_graphics_Bitmap_Ljava_util_Map_;
#pragma warning disable 0169
        static Delegate GetPrintBitmap_Landroid_graphics_Bitmap_Ljava_util_Map_Handler()
        {
            if (cb_printBitmap_Landroid_graphics_Bitmap_Ljava_util_Map_ == null)
                cb_printBitmap_Landroid_graphics_Bitmap_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_PrintBitmap_Landroid_graphics_Bitmap_Ljava_util_Map_);
            return cb_printBitmap_Landroid_graphics_Bitmap_Ljava_util_Map_;
        }

        /// <summary>
        /// Wraps the Java map as an IDictionary without taking ownership of its reference, so an
        /// override of the two-argument overload receives it.
        /// </summary>
        static void n_PrintBitmap_Landroid_graphics_Bitmap_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap, IntPtr native_attributes)
        {
            global::BR.Com.Cyvinix.Gedi.Impl.PrinterManager __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Impl.PrinterManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Graphics.Bitmap bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(native_bitmap, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.IDictionary attributes = global::Android.Runtime.JavaDictionary.FromJniHandle(native_attributes, JniHandleOwnership.DoNotTransfer);
            __this.PrintBitmap(bitmap, attributes);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.impl']/class[@name='PrinterManager']/method[@name='printBitmap' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='java.util.Map']]"
        [global::Android.Runtime.Register("printBitmap", "(Landroid/graphics/Bitmap;Ljava/util/Map;)V", "GetPrintBitmap_Landroid_graphics_Bitmap_Ljava_util_Map_Handler")]
        public virtual unsafe void PrintBitmap(global::Android.Graphics.Bitmap bitmap, global::System.Collections.IDictionary attributes)
        {
            const string __id = "printBitmap.(Landroid/graphics/Bitmap;Ljava/util/Map;)V";

            // ToLocalJniHandle gives a Java map local reference for the dictionary, and the
            // finally block deletes it after the call.
            var native_attributes = global::Android.Runtime.JavaDictionary.ToLocalJniHandle(attributes);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // The bitmap passes as its existing handle, while the attributes pass as the local
                // reference made above.
                __args[0] = new JniArgumentValue((bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object)bitmap).Handle);
                __args[1] = new JniArgumentValue(native_attributes);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_attributes);
                // Both managed arguments stay reachable until the Java call and the cleanup have
                // finished.
                GC.KeepAlive(bitmap);
                GC.KeepAlive(attributes);
            }
        }

        static Delegate cb_printColumnsTextWithAttributes_arrayLjava_lang_String_Ljava_util_List_;
#pragma warning disable 0169
        static Delegate GetPrintColumnsTextWithAttributes_arrayLjava_lang_String_Ljava_util_List_Handler()
        {
            if (cb_printColumnsTextWithAttributes_arrayLjava_lang_String_Ljava_util_List_ == null)
                cb_printColumnsTextWithAttributes_arrayLjava_lang_String_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_PrintColumnsTextWithAttributes_arrayLjava_lang_String_Ljava_util_List_);
            return cb_printColumnsTextWithAttributes_arrayLjava_lang_String_Ljava_util_List_;
        }

        /// <summary>
        /// Java calls this with a String[] and a List, which are turned into a managed array and
        /// IList before the override runs.
        /// </summary>
        static void n_PrintColumnsTextWithAttributes_arrayLjava_lang_String_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_text, IntPtr native_attributes)
        {
            global::BR.Com.Cyvinix.Gedi.Impl.PrinterManager __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Impl.PrinterManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java array is read into a managed string[], and the reference stays with the JNI
            // caller.
            string[] text = (string[])JNIEnv.GetArray(native_text, JniHandleOwnership.DoNotTransfer, typeof(string));
            global::System.Collections.IList attributes = global::Android.Runtime.JavaList.FromJniHandle(native_attributes, JniHandleOwnership.DoNotTransfer);
            __this.PrintColumnsTextWithAttributes(text, attributes);
            if (text != null)
            {
                // After the override returns, the managed strings are written back into the Java
                // array, so the Java caller sees any element changes.
                JNIEnv.CopyArray(text, native_text);
            }
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.impl']/class[@name='PrinterManager']/method[@name='printColumnsTextWithAttributes' and count(parameter)=2 and parameter[1][@type='java.lang.String[]'] and parameter[2][@type='java.util.List']]"
        [global::Android.Runtime.Register("printColumnsTextWithAttributes", "([Ljava/lang/String;Ljava/util/List;)V", "GetPrintColumnsTextWithAttributes_arrayLjava_lang_String_Ljava_util_List_Handler")]
        public virtual unsafe void PrintColumnsTextWithAttributes(string[] text, global::System.Collections.IList attributes)
        {
            const string __id = "printColumnsTextWithAttributes.([Ljava/lang/String;Ljava/util/List;)V";

            // NewArray creates a Java String[] with the same length and order as text; for
            // example, {"A","B"} becomes a length-2 Java array holding "A" then "B".
            var native_text = JNIEnv.NewArray(text);
            // The list becomes a Java List local reference, which is released in the finally
            // block.
            var native_attributes = global::Android.Runtime.JavaList.ToLocalJniHandle(attributes);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_text);
                __args[1] = new JniArgumentValue(native_attributes);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                if (text != null)
                {
                    // Copies Java's elements back into text, so any change Java makes to the array
                    // reaches the caller. The Java array's local reference is then deleted.
                    JNIEnv.CopyArray(native_text, text);
                    JNIEnv.DeleteLocalRef(native_text);
                }
                // The list reference is released whether or not text was null.
                JNIEnv.DeleteLocalRef(native_attributes);
                GC.KeepAlive(text);
                GC.KeepAlive(attributes);
            }
        }

        static Delegate cb_printQRCode_Ljava_lang_String_II;
#pragma warning disable 0169
        static Delegate GetPrintQRCode_Ljava_lang_String_IIHandler()
        {
            if (cb_printQRCode_Ljava_lang_String_II == null)
                cb_printQRCode_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int, int>)n_PrintQRCode_Ljava_lang_String_II);
            return cb_printQRCode_Ljava_lang_String_II;
        }

        /// <summary>
        /// The text reference stays owned by the Java caller; align and size arrive as plain ints.
        /// </summary>
        static void n_PrintQRCode_Ljava_lang_String_II(IntPtr jnienv, IntPtr native__this, IntPtr native_text, int align, int size)
        {
            global::BR.Com.Cyvinix.Gedi.Impl.PrinterManager __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Impl.PrinterManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string text = JNIEnv.GetString(native_text, JniHandleOwnership.DoNotTransfer);
            __this.PrintQRCode(text, align, size);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.impl']/class[@name='PrinterManager']/method[@name='printQRCode' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [global::Android.Runtime.Register("printQRCode", "(Ljava/lang/String;II)V", "GetPrintQRCode_Ljava_lang_String_IIHandler")]
        public virtual unsafe void PrintQRCode(string text, int align, int size)
        {
            const string __id = "printQRCode.(Ljava/lang/String;II)V";

            // This Java string is a local reference, deleted in the finally block even when the
            // call throws.
            var native_text = JNIEnv.NewString(text);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                // Argument order follows (String, int, int). Align and size are forwarded without
                // validation.
                __args[0] = new JniArgumentValue(native_text);
                __args[1] = new JniArgumentValue(align);
                __args[2] = new JniArgumentValue(size);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_text);
            }
        }

        static Delegate cb_printText_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetPrintText_Ljava_lang_String_Handler()
        {
            if (cb_printText_Ljava_lang_String_ == null)
                cb_printText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_PrintText_Ljava_lang_String_);
            return cb_printText_Ljava_lang_String_;
        }

        /// <summary>
        /// The one-string callback path: the Java text is converted to a managed string and passed
        /// to the virtual PrintText.
        /// </summary>
        static void n_PrintText_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_text)
        {
            global::BR.Com.Cyvinix.Gedi.Impl.PrinterManager __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Impl.PrinterManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string text = JNIEnv.GetString(native_text, JniHandleOwnership.DoNotTransfer);
            __this.PrintText(text);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.impl']/class[@name='PrinterManager']/method[@name='printText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("printText", "(Ljava/lang/String;)V", "GetPrintText_Ljava_lang_String_Handler")]
        public virtual unsafe void PrintText(string text)
        {
            const string __id = "printText.(Ljava/lang/String;)V";

            // Creates a Java copy of text as a local reference, which the finally block releases.
            var native_text = JNIEnv.NewString(text);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The single slot holds the new string reference.
                __args[0] = new JniArgumentValue(native_text);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_text);
            }
        }

        static Delegate cb_printTextWithAttributes_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
        static Delegate GetPrintTextWithAttributes_Ljava_lang_String_Ljava_util_Map_Handler()
        {
            if (cb_printTextWithAttributes_Ljava_lang_String_Ljava_util_Map_ == null)
                cb_printTextWithAttributes_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_PrintTextWithAttributes_Ljava_lang_String_Ljava_util_Map_);
            return cb_printTextWithAttributes_Ljava_lang_String_Ljava_util_Map_;
        }

        /// <summary>
        /// Text and map are both converted without taking ownership of the caller's references, and
        /// then the override runs.
        /// </summary>
        static void n_PrintTextWithAttributes_Ljava_lang_String_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_text, IntPtr native_attributes)
        {
            global::BR.Com.Cyvinix.Gedi.Impl.PrinterManager __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Impl.PrinterManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string text = JNIEnv.GetString(native_text, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.IDictionary attributes = global::Android.Runtime.JavaDictionary.FromJniHandle(native_attributes, JniHandleOwnership.DoNotTransfer);
            __this.PrintTextWithAttributes(text, attributes);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.impl']/class[@name='PrinterManager']/method[@name='printTextWithAttributes' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map']]"
        [global::Android.Runtime.Register("printTextWithAttributes", "(Ljava/lang/String;Ljava/util/Map;)V", "GetPrintTextWithAttributes_Ljava_lang_String_Ljava_util_Map_Handler")]
        public virtual unsafe void PrintTextWithAttributes(string text, global::System.Collections.IDictionary attributes)
        {
            const string __id = "printTextWithAttributes.(Ljava/lang/String;Ljava/util/Map;)V";

            // Two local references are made, one for the text and one for the map. The finally
            // block deletes both.
            var native_text = JNIEnv.NewString(text);
            var native_attributes = global::Android.Runtime.JavaDictionary.ToLocalJniHandle(attributes);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_text);
                __args[1] = new JniArgumentValue(native_attributes);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Both local references are released. Only attributes is kept alive, since the
                // text already has its Java copy.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_text);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_attributes);
                GC.KeepAlive(attributes);
            }
        }

        static Delegate cb_printWrapPaper_I;
#pragma warning disable 0169
        static Delegate GetPrintWrapPaper_IHandler()
        {
            if (cb_printWrapPaper_I == null)
                cb_printWrapPaper_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_PrintWrapPaper_I);
            return cb_printWrapPaper_I;
        }

        /// <summary>
        /// The int count arrives as a plain value and is passed to the virtual method unchanged.
        /// </summary>
        static void n_PrintWrapPaper_I(IntPtr jnienv, IntPtr native__this, int n)
        {
            global::BR.Com.Cyvinix.Gedi.Impl.PrinterManager __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Impl.PrinterManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.PrintWrapPaper(n);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.impl']/class[@name='PrinterManager']/method[@name='printWrapPaper' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("printWrapPaper", "(I)V", "GetPrintWrapPaper_IHandler")]
        public virtual unsafe void PrintWrapPaper(int n)
        {
            const string __id = "printWrapPaper.(I)V";

            // n is sent as a Java int exactly as given. Zero or negative values are not filtered
            // here.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(n);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        static Delegate cb_printerInit;
#pragma warning disable 0169
        static Delegate GetPrinterInitHandler()
        {
            if (cb_printerInit == null)
                cb_printerInit = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_PrinterInit);
            return cb_printerInit;
        }

        /// <summary>
        /// Routes Java calls of printerInit to a managed override. There are no arguments.
        /// </summary>
        static void n_PrinterInit(IntPtr jnienv, IntPtr native__this)
        {
            global::BR.Com.Cyvinix.Gedi.Impl.PrinterManager __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Impl.PrinterManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.PrinterInit();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.impl']/class[@name='PrinterManager']/method[@name='printerInit' and count(parameter)=0]"
        [global::Android.Runtime.Register("printerInit", "()V", "GetPrinterInitHandler")]
        public virtual unsafe void PrinterInit()
        {
            const string __id = "printerInit.()V";

            // This is a no-argument virtual call, which reaches a Java override if one exists.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        static Delegate cb_printerPaper;
#pragma warning disable 0169
        static Delegate GetPrinterPaperHandler()
        {
            if (cb_printerPaper == null)
                cb_printerPaper = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_PrinterPaper);
            return cb_printerPaper;
        }

        /// <summary>
        /// The result of the override is handed back to Java as the JNI boolean.
        /// </summary>
        static bool n_PrinterPaper(IntPtr jnienv, IntPtr native__this)
        {
            global::BR.Com.Cyvinix.Gedi.Impl.PrinterManager __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Impl.PrinterManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.PrinterPaper();
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.impl']/class[@name='PrinterManager']/method[@name='printerPaper' and count(parameter)=0]"
        [global::Android.Runtime.Register("printerPaper", "()Z", "GetPrinterPaperHandler")]
        public virtual unsafe bool PrinterPaper()
        {
            const string __id = "printerPaper.()Z";

            // The Java boolean is returned as is, with no caching between calls.
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
            return __rm;
        }

        static Delegate cb_printerReset;
#pragma warning disable 0169
        static Delegate GetPrinterResetHandler()
        {
            if (cb_printerReset == null)
                cb_printerReset = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_PrinterReset);
            return cb_printerReset;
        }

        /// <summary>
        /// This is the no-argument callback path, for printerReset.
        /// </summary>
        static void n_PrinterReset(IntPtr jnienv, IntPtr native__this)
        {
            global::BR.Com.Cyvinix.Gedi.Impl.PrinterManager __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Impl.PrinterManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.PrinterReset();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.impl']/class[@name='PrinterManager']/method[@name='printerReset' and count(parameter)=0]"
        [global::Android.Runtime.Register("printerReset", "()V", "GetPrinterResetHandler")]
        public virtual unsafe void PrinterReset()
        {
            const string __id = "printerReset.()V";

            // This is a no-argument virtual call with nothing to convert or release.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        static Delegate cb_printerTemperature_Landroid_app_Activity_;
#pragma warning disable 0169
        static Delegate GetPrinterTemperature_Landroid_app_Activity_Handler()
        {
            if (cb_printerTemperature_Landroid_app_Activity_ == null)
                cb_printerTemperature_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_PrinterTemperature_Landroid_app_Activity_);
            return cb_printerTemperature_Landroid_app_Activity_;
        }

        /// <summary>
        /// The activity handle is wrapped without taking ownership, and the override's int result
        /// is returned to Java.
        /// </summary>
        static int n_PrinterTemperature_Landroid_app_Activity_(IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
        {
            global::BR.Com.Cyvinix.Gedi.Impl.PrinterManager __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Impl.PrinterManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.App.Activity activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity>(native_activity, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.PrinterTemperature(activity);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.impl']/class[@name='PrinterManager']/method[@name='printerTemperature' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
        [global::Android.Runtime.Register("printerTemperature", "(Landroid/app/Activity;)I", "GetPrinterTemperature_Landroid_app_Activity_Handler")]
        public virtual unsafe int PrinterTemperature(global::Android.App.Activity activity)
        {
            const string __id = "printerTemperature.(Landroid/app/Activity;)I";

            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // A null activity is passed to Java as null.
            __args[0] = new JniArgumentValue((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object)activity).Handle);
            // The int from Java is returned unchanged, with no managed post-processing.
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
            GC.KeepAlive(activity);
            return __rm;
        }

        static Delegate cb_sendRAWData_arrayB;
#pragma warning disable 0169
        static Delegate GetSendRAWData_arrayBHandler()
        {
            if (cb_sendRAWData_arrayB == null)
                cb_sendRAWData_arrayB = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SendRAWData_arrayB);
            return cb_sendRAWData_arrayB;
        }

        /// <summary>
        /// After the override runs, the managed bytes are copied back into the Java array, so
        /// in-place changes reach the Java caller.
        /// </summary>
        static void n_SendRAWData_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_data)
        {
            global::BR.Com.Cyvinix.Gedi.Impl.PrinterManager __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Impl.PrinterManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java byte[] is read into a managed byte[], and the caller keeps ownership of its
            // reference.
            byte[] data = (byte[])JNIEnv.GetArray(native_data, JniHandleOwnership.DoNotTransfer, typeof(byte));
            __this.SendRAWData(data);
            if (data != null)
            {
                JNIEnv.CopyArray(data, native_data);
            }
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.impl']/class[@name='PrinterManager']/method[@name='sendRAWData' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [global::Android.Runtime.Register("sendRAWData", "([B)V", "GetSendRAWData_arrayBHandler")]
        public virtual unsafe void SendRAWData(byte[] data)
        {
            const string __id = "sendRAWData.([B)V";

            // NewArray creates a Java byte[] with the same length and contents as data.
            var native_data = JNIEnv.NewArray(data);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_data);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                if (data != null)
                {
                    // Every element of data is overwritten with Java's array contents after the
                    // call. For a three-byte array, all three positions are rewritten, even if
                    // Java changed none.
                    JNIEnv.CopyArray(native_data, data);
                    JNIEnv.DeleteLocalRef(native_data);
                    GC.KeepAlive(data);
                }
            }
        }

        static Delegate cb_setPrinterSpeed_I;
#pragma warning disable 0169
        static Delegate GetSetPrinterSpeed_IHandler()
        {
            if (cb_setPrinterSpeed_I == null)
                cb_setPrinterSpeed_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetPrinterSpeed_I);
            return cb_setPrinterSpeed_I;
        }

        /// <summary>
        /// The int level passes straight into the virtual method.
        /// </summary>
        static void n_SetPrinterSpeed_I(IntPtr jnienv, IntPtr native__this, int level)
        {
            global::BR.Com.Cyvinix.Gedi.Impl.PrinterManager __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Impl.PrinterManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetPrinterSpeed(level);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.impl']/class[@name='PrinterManager']/method[@name='setPrinterSpeed' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("setPrinterSpeed", "(I)V", "GetSetPrinterSpeed_IHandler")]
        public virtual unsafe void SetPrinterSpeed(int level)
        {
            const string __id = "setPrinterSpeed.(I)V";

            // level is sent unchanged as a Java int.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(level);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        static Delegate cb_upgradePrinter;
#pragma warning disable 0169
        static Delegate GetUpgradePrinterHandler()
        {
            if (cb_upgradePrinter == null)
                cb_upgradePrinter = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_UpgradePrinter);
            return cb_upgradePrinter;
        }

        /// <summary>
        /// This is the no-argument callback path, for upgradePrinter.
        /// </summary>
        static void n_UpgradePrinter(IntPtr jnienv, IntPtr native__this)
        {
            global::BR.Com.Cyvinix.Gedi.Impl.PrinterManager __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Impl.PrinterManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.UpgradePrinter();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.impl']/class[@name='PrinterManager']/method[@name='upgradePrinter' and count(parameter)=0]"
        [global::Android.Runtime.Register("upgradePrinter", "()V", "GetUpgradePrinterHandler")]
        public virtual unsafe void UpgradePrinter()
        {
            // The virtual call has no arguments and no result.
            const string __id = "upgradePrinter.()V";

            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// This is the peer table for the Java class br/com/cyvinix/gedi/impl/PrinterManager. Every
        /// method id and static field id above is resolved against it, and each resolved ID is kept
        /// for later calls.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("br/com/cyvinix/gedi/impl/PrinterManager", typeof(PrinterManager));
    }
}
