/*
 * Wraps a Java object that implements br.com.cyvinix.gedi.interfaces.IPRNTR so managed code can
 * call it as IPRNTR, and also supplies the reverse path for Java calls into a managed IPRNTR. The
 * constructor checks the handle against the interface class and keeps a global reference to the
 * object's own class. Each outbound member looks up its method ID on that class the first time it
 * runs, packs its arguments into JValue slots and calls through JNIEnv. Each inbound pair is a
 * static Get...Handler, named in IPRNTR's Register attributes, that caches a delegate to an n_
 * method; that method rewraps the JNI handles and calls the managed implementation. Dispose
 * releases the class reference.
 */
using System;
using Android.Runtime;

namespace BR.Com.Cyvinix.Gedi.Interfaces {

	// Metadata.xml XPath interface reference: path="/api/package[@name='br.com.cyvinix.gedi.interfaces']/interface[@name='IPRNTR']"
	[Register ("br/com/cyvinix/gedi/interfaces/IPRNTR", DoNotGenerateAcw=true)]
	internal class IPRNTRInvoker : global::Java.Lang.Object, global::BR.Com.Cyvinix.Gedi.Interfaces.IPRNTR {

		/// <summary>
		/// Peer member table keyed on the interface's JNI name. java_class_ref reads the interface
		/// class handle from it, and Validate tests handles against that class.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("br/com/cyvinix/gedi/interfaces/IPRNTR", typeof (IPRNTRInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the per-instance class_ref, which is the object's concrete class, not the
		/// interface class held by _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is set in the constructor and
		/// freed in Dispose, and every GetMethodID call below resolves against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Wraps handle as IPRNTR. The transfer value decides whether the wrapper takes over the
		/// JNI reference.
		/// </summary>
		public static BR.Com.Cyvinix.Gedi.Interfaces.IPRNTR GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Interfaces.IPRNTR> (handle, transfer);
		}

		/// <summary>
		/// Validate is called inside the base(...) argument, so it runs before the base
		/// constructor. A handle whose object does not implement the interface is rejected with an
		/// InvalidCastException naming the actual Java class, and no wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "br.com.cyvinix.gedi.interfaces.IPRNTR"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The field is zeroed after the delete, so a second Dispose skips DeleteGlobalRef
			// instead of freeing the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPRNTRInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, which is valid only within the current JNI
			// frame. Promoting it to a global reference lets class_ref outlive this call, and the
			// local copy is then deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		/// <summary>
		/// Cached delegate wrapping n_GetPaperUsage. GetGetPaperUsageHandler creates it on first
		/// use, and it is static, so all instances share it. Each cb_ field below follows the same
		/// pattern.
		/// </summary>
		static Delegate cb_GetPaperUsage;
#pragma warning disable 0169
		static Delegate GetGetPaperUsageHandler ()
		{
			if (cb_GetPaperUsage == null)
				cb_GetPaperUsage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPaperUsage);
			return cb_GetPaperUsage;
		}

		/// <summary>
		/// Entry point when Java calls GetPaperUsage on a managed IPRNTR. native__this is the Java
		/// caller's reference, hence DoNotTransfer, and the int result goes back with no
		/// conversion.
		/// </summary>
		static int n_GetPaperUsage (IntPtr jnienv, IntPtr native__this)
		{
			Interfaces.IPRNTR __this = global::Java.Lang.Object.GetObject<Interfaces.IPRNTR> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PaperUsage;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache, where IntPtr.Zero means not yet looked up. The first PaperUsage read
		/// calls GetMethodID, and later reads on the same instance reuse the ID. Each id_ field
		/// below works the same way.
		/// </summary>
		IntPtr id_GetPaperUsage;
		public unsafe int PaperUsage {
			get {
				if (id_GetPaperUsage == IntPtr.Zero)
					id_GetPaperUsage = JNIEnv.GetMethodID (class_ref, "GetPaperUsage", "()I");
				// CallIntMethod returns the Java int directly, so no handle needs releasing.
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_GetPaperUsage);
			}
		}

		static Delegate cb_DrawBarCode_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_BarCodeConfig_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDrawBarCode_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_BarCodeConfig_Ljava_lang_String_Handler ()
		{
			if (cb_DrawBarCode_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_BarCodeConfig_Ljava_lang_String_ == null)
				cb_DrawBarCode_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_BarCodeConfig_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DrawBarCode_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_BarCodeConfig_Ljava_lang_String_);
			return cb_DrawBarCode_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_BarCodeConfig_Ljava_lang_String_;
		}

		/// <summary>
		/// Both argument handles are borrowed from the Java caller (DoNotTransfer). The string
		/// handle is copied into a managed string before the managed DrawBarCode runs.
		/// </summary>
		static void n_DrawBarCode_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_BarCodeConfig_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Interfaces.IPRNTR __this = global::Java.Lang.Object.GetObject<Interfaces.IPRNTR> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BR.Com.Cyvinix.Gedi.Structs.GEDI_PRNTR_st_BarCodeConfig p0 = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Structs.GEDI_PRNTR_st_BarCodeConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DrawBarCode (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_DrawBarCode_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_BarCodeConfig_Ljava_lang_String_;
		public unsafe void DrawBarCode (global::BR.Com.Cyvinix.Gedi.Structs.GEDI_PRNTR_st_BarCodeConfig p0, string p1)
		{
			if (id_DrawBarCode_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_BarCodeConfig_Ljava_lang_String_ == IntPtr.Zero)
				id_DrawBarCode_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_BarCodeConfig_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "DrawBarCode", "(Lbr/com/cyvinix/gedi/structs/GEDI_PRNTR_st_BarCodeConfig;Ljava/lang/String;)V");
			// NewString creates a local Java string reference that this method owns, and it is
			// deleted once CallVoidMethod returns.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The two JValue slots live on the stack for the length of the call, in the order of
			// the JNI signature: config first, then string.
			JValue* __args = stackalloc JValue [2];
			// A null p0 is sent as IntPtr.Zero, which Java receives as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_DrawBarCode_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_BarCodeConfig_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_DrawBlankLine_I;
#pragma warning disable 0169
		static Delegate GetDrawBlankLine_IHandler ()
		{
			if (cb_DrawBlankLine_I == null)
				cb_DrawBlankLine_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_DrawBlankLine_I);
			return cb_DrawBlankLine_I;
		}

		static void n_DrawBlankLine_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Interfaces.IPRNTR __this = global::Java.Lang.Object.GetObject<Interfaces.IPRNTR> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DrawBlankLine (p0);
		}
#pragma warning restore 0169

		IntPtr id_DrawBlankLine_I;
		public unsafe void DrawBlankLine (int p0)
		{
			if (id_DrawBlankLine_I == IntPtr.Zero)
				id_DrawBlankLine_I = JNIEnv.GetMethodID (class_ref, "DrawBlankLine", "(I)V");
			JValue* __args = stackalloc JValue [1];
			// The int is passed by value, so there is no reference to clean up afterwards.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_DrawBlankLine_I, __args);
		}

		static Delegate cb_DrawPictureExt_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_PictureConfig_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetDrawPictureExt_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_PictureConfig_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_DrawPictureExt_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_PictureConfig_Landroid_graphics_Bitmap_ == null)
				cb_DrawPictureExt_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_PictureConfig_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DrawPictureExt_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_PictureConfig_Landroid_graphics_Bitmap_);
			return cb_DrawPictureExt_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_PictureConfig_Landroid_graphics_Bitmap_;
		}

		static void n_DrawPictureExt_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_PictureConfig_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Interfaces.IPRNTR __this = global::Java.Lang.Object.GetObject<Interfaces.IPRNTR> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BR.Com.Cyvinix.Gedi.Structs.GEDI_PRNTR_st_PictureConfig p0 = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Structs.GEDI_PRNTR_st_PictureConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Bitmap handle is wrapped as an Android.Graphics.Bitmap peer without taking
			// ownership of the reference.
			global::Android.Graphics.Bitmap p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DrawPictureExt (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_DrawPictureExt_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_PictureConfig_Landroid_graphics_Bitmap_;
		public unsafe void DrawPictureExt (global::BR.Com.Cyvinix.Gedi.Structs.GEDI_PRNTR_st_PictureConfig p0, global::Android.Graphics.Bitmap p1)
		{
			if (id_DrawPictureExt_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_PictureConfig_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_DrawPictureExt_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_PictureConfig_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "DrawPictureExt", "(Lbr/com/cyvinix/gedi/structs/GEDI_PRNTR_st_PictureConfig;Landroid/graphics/Bitmap;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Both arguments are existing Java objects, so their handles go in directly. Unlike
			// DrawBarCode and DrawStringExt, this method allocates and releases nothing.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_DrawPictureExt_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_PictureConfig_Landroid_graphics_Bitmap_, __args);
		}

		static Delegate cb_DrawStringExt_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_StringConfig_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDrawStringExt_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_StringConfig_Ljava_lang_String_Handler ()
		{
			if (cb_DrawStringExt_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_StringConfig_Ljava_lang_String_ == null)
				cb_DrawStringExt_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_StringConfig_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DrawStringExt_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_StringConfig_Ljava_lang_String_);
			return cb_DrawStringExt_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_StringConfig_Ljava_lang_String_;
		}

		static void n_DrawStringExt_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_StringConfig_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Interfaces.IPRNTR __this = global::Java.Lang.Object.GetObject<Interfaces.IPRNTR> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BR.Com.Cyvinix.Gedi.Structs.GEDI_PRNTR_st_StringConfig p0 = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Structs.GEDI_PRNTR_st_StringConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DrawStringExt (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_DrawStringExt_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_StringConfig_Ljava_lang_String_;
		public unsafe void DrawStringExt (global::BR.Com.Cyvinix.Gedi.Structs.GEDI_PRNTR_st_StringConfig p0, string p1)
		{
			if (id_DrawStringExt_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_StringConfig_Ljava_lang_String_ == IntPtr.Zero)
				id_DrawStringExt_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_StringConfig_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "DrawStringExt", "(Lbr/com/cyvinix/gedi/structs/GEDI_PRNTR_st_StringConfig;Ljava/lang/String;)V");
			// Same string handling as DrawBarCode: a local reference made here and deleted after
			// CallVoidMethod.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_DrawStringExt_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_StringConfig_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_Init;
#pragma warning disable 0169
		static Delegate GetInitHandler ()
		{
			if (cb_Init == null)
				cb_Init = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Init);
			return cb_Init;
		}

		static void n_Init (IntPtr jnienv, IntPtr native__this)
		{
			Interfaces.IPRNTR __this = global::Java.Lang.Object.GetObject<Interfaces.IPRNTR> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Init ();
		}
#pragma warning restore 0169

		IntPtr id_Init;
		public unsafe void Init ()
		{
			if (id_Init == IntPtr.Zero)
				id_Init = JNIEnv.GetMethodID (class_ref, "Init", "()V");
			// Init, Output and ResetPaperUsage take no arguments, so each call passes only the
			// object handle and the method ID.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_Init);
		}

		static Delegate cb_Output;
#pragma warning disable 0169
		static Delegate GetOutputHandler ()
		{
			if (cb_Output == null)
				cb_Output = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Output);
			return cb_Output;
		}

		static void n_Output (IntPtr jnienv, IntPtr native__this)
		{
			Interfaces.IPRNTR __this = global::Java.Lang.Object.GetObject<Interfaces.IPRNTR> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Output ();
		}
#pragma warning restore 0169

		IntPtr id_Output;
		public unsafe void Output ()
		{
			if (id_Output == IntPtr.Zero)
				id_Output = JNIEnv.GetMethodID (class_ref, "Output", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_Output);
		}

		static Delegate cb_ResetPaperUsage;
#pragma warning disable 0169
		static Delegate GetResetPaperUsageHandler ()
		{
			if (cb_ResetPaperUsage == null)
				cb_ResetPaperUsage = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetPaperUsage);
			return cb_ResetPaperUsage;
		}

		static void n_ResetPaperUsage (IntPtr jnienv, IntPtr native__this)
		{
			Interfaces.IPRNTR __this = global::Java.Lang.Object.GetObject<Interfaces.IPRNTR> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetPaperUsage ();
		}
#pragma warning restore 0169

		IntPtr id_ResetPaperUsage;
		public unsafe void ResetPaperUsage ()
		{
			if (id_ResetPaperUsage == IntPtr.Zero)
				id_ResetPaperUsage = JNIEnv.GetMethodID (class_ref, "ResetPaperUsage", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_ResetPaperUsage);
		}

		static Delegate cb_Status;
#pragma warning disable 0169
		static Delegate GetStatusHandler ()
		{
			if (cb_Status == null)
				cb_Status = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Status);
			return cb_Status;
		}

		static IntPtr n_Status (IntPtr jnienv, IntPtr native__this)
		{
			Interfaces.IPRNTR __this = global::Java.Lang.Object.GetObject<Interfaces.IPRNTR> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the returned enum object, and
			// the JNI caller then owns it.
			return JNIEnv.ToLocalJniHandle (__this.Status ());
		}
#pragma warning restore 0169

		IntPtr id_Status;
		public unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_Status Status ()
		{
			if (id_Status == IntPtr.Zero)
				id_Status = JNIEnv.GetMethodID (class_ref, "Status", "()Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_Status;");
			// CallObjectMethod returns a local reference, and TransferLocalRef hands it to the
			// resulting enum wrapper, so it is not deleted here.
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_Status> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_Status), JniHandleOwnership.TransferLocalRef);
		}

	}
}
