/*
 * Wraps a Java object implementing IINFO so managed code can read and set control numbers and read
 * firmware and processor identifiers through JNI. Construction validates the handle and keeps the
 * object's runtime class as a global reference. Each method resolves its Java method ID on that
 * class the first time it runs and caches it per instance. Enum arguments cross as the Java handle
 * of their managed peer, string arguments become local references that are freed after the call,
 * and string results are converted with the returned reference released. The static n_ methods,
 * with their cached handler delegates, carry calls the other way, from Java into a managed IINFO.
 */
using System;
using Android.Runtime;

namespace BR.Com.Cyvinix.Gedi.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='br.com.cyvinix.gedi.interfaces']/interface[@name='IINFO']"
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/interfaces/IINFO", DoNotGenerateAcw=true)]
	internal class IINFOInvoker : global::Java.Lang.Object, global::BR.Com.Cyvinix.Gedi.Interfaces.IINFO {
		/// <summary>
		/// Keyed on the IINFO Java interface name. Validate uses the class resolved from it to
		/// reject handles of other types.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("br/com/cyvinix/gedi/interfaces/IINFO", typeof (IINFOInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static new global::BR.Com.Cyvinix.Gedi.Interfaces.IINFO GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.IINFO> (handle, transfer);
		}

		/// <summary>
		/// Evaluated in the base-constructor argument, so a mismatched handle fails with
		/// InvalidCastException, naming its Java class, before the wrapper takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "br.com.cyvinix.gedi.interfaces.IINFO"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it lets repeated Dispose calls skip the delete, so the
		/// global reference is freed once.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero) 
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The local class reference from GetObjectClass is turned into a global one so class_ref
		/// stays valid after this JNI frame, and the local reference is then freed at once.
		/// </summary>
		public IINFOInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_ControlNumberGet_Lbr_com_cyvinix_gedi_enums_GEDI_INFO_e_ControlNumber_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and returns the cached one afterwards. It is typed
		/// Func with three IntPtr inputs: environment, this, and the enum handle.
		/// </summary>
		static Delegate GetControlNumberGet_Lbr_com_cyvinix_gedi_enums_GEDI_INFO_e_ControlNumber_Handler ()
		{
			if (cb_ControlNumberGet_Lbr_com_cyvinix_gedi_enums_GEDI_INFO_e_ControlNumber_ == null)
				cb_ControlNumberGet_Lbr_com_cyvinix_gedi_enums_GEDI_INFO_e_ControlNumber_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ControlNumberGet_Lbr_com_cyvinix_gedi_enums_GEDI_INFO_e_ControlNumber_);
			return cb_ControlNumberGet_Lbr_com_cyvinix_gedi_enums_GEDI_INFO_e_ControlNumber_;
		}

		/// <summary>
		/// Java-to-managed path. The enum argument is resolved to a managed
		/// GEDI_INFO_e_ControlNumber peer without taking its reference, and the managed string
		/// result is returned as a new Java string.
		/// </summary>
		static IntPtr n_ControlNumberGet_Lbr_com_cyvinix_gedi_enums_GEDI_INFO_e_ControlNumber_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::BR.Com.Cyvinix.Gedi.Interfaces.IINFO __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.IINFO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_ControlNumber p0 = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_ControlNumber> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ControlNumberGet (p0));
		}
#pragma warning restore 0169

		IntPtr id_ControlNumberGet_Lbr_com_cyvinix_gedi_enums_GEDI_INFO_e_ControlNumber_;
		/// <summary>
		/// p0 goes into the argument array as its own Java handle, so no local reference is created
		/// or deleted for it. Only the string result is converted, with TransferLocalRef releasing
		/// the returned reference.
		/// </summary>
		public unsafe string ControlNumberGet (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_ControlNumber p0)
		{
			if (id_ControlNumberGet_Lbr_com_cyvinix_gedi_enums_GEDI_INFO_e_ControlNumber_ == IntPtr.Zero)
				id_ControlNumberGet_Lbr_com_cyvinix_gedi_enums_GEDI_INFO_e_ControlNumber_ = JNIEnv.GetMethodID (class_ref, "ControlNumberGet", "(Lbr/com/cyvinix/gedi/enums/GEDI_INFO_e_ControlNumber;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_ControlNumberGet_Lbr_com_cyvinix_gedi_enums_GEDI_INFO_e_ControlNumber_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_ControlNumberSet_Lbr_com_cyvinix_gedi_enums_GEDI_INFO_e_ControlNumber_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetControlNumberSet_Lbr_com_cyvinix_gedi_enums_GEDI_INFO_e_ControlNumber_Ljava_lang_String_Handler ()
		{
			if (cb_ControlNumberSet_Lbr_com_cyvinix_gedi_enums_GEDI_INFO_e_ControlNumber_Ljava_lang_String_ == null)
				cb_ControlNumberSet_Lbr_com_cyvinix_gedi_enums_GEDI_INFO_e_ControlNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ControlNumberSet_Lbr_com_cyvinix_gedi_enums_GEDI_INFO_e_ControlNumber_Ljava_lang_String_);
			return cb_ControlNumberSet_Lbr_com_cyvinix_gedi_enums_GEDI_INFO_e_ControlNumber_Ljava_lang_String_;
		}

		/// <summary>
		/// Both arguments are borrowed from the Java caller: the enum peer and the string are read
		/// with DoNotTransfer, and neither reference is freed here.
		/// </summary>
		static void n_ControlNumberSet_Lbr_com_cyvinix_gedi_enums_GEDI_INFO_e_ControlNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::BR.Com.Cyvinix.Gedi.Interfaces.IINFO __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.IINFO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_ControlNumber p0 = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_ControlNumber> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ControlNumberSet (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_ControlNumberSet_Lbr_com_cyvinix_gedi_enums_GEDI_INFO_e_ControlNumber_Ljava_lang_String_;
		/// <summary>
		/// Only p1 needs a new Java string, which is freed after CallVoidMethod, while p0's
		/// reference stays with its managed peer. The argument slots must follow the signature
		/// order: enum in slot 0, string in slot 1.
		/// </summary>
		public unsafe void ControlNumberSet (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_ControlNumber p0, string p1)
		{
			if (id_ControlNumberSet_Lbr_com_cyvinix_gedi_enums_GEDI_INFO_e_ControlNumber_Ljava_lang_String_ == IntPtr.Zero)
				id_ControlNumberSet_Lbr_com_cyvinix_gedi_enums_GEDI_INFO_e_ControlNumber_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "ControlNumberSet", "(Lbr/com/cyvinix/gedi/enums/GEDI_INFO_e_ControlNumber;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_ControlNumberSet_Lbr_com_cyvinix_gedi_enums_GEDI_INFO_e_ControlNumber_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_FirmwareVersionGet;
#pragma warning disable 0169
		static Delegate GetFirmwareVersionGetHandler ()
		{
			if (cb_FirmwareVersionGet == null)
				cb_FirmwareVersionGet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_FirmwareVersionGet);
			return cb_FirmwareVersionGet;
		}

		static IntPtr n_FirmwareVersionGet (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.Interfaces.IINFO __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.IINFO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FirmwareVersionGet ());
		}
#pragma warning restore 0169

		IntPtr id_FirmwareVersionGet;
		/// <summary>
		/// Takes no arguments, so CallObjectMethod is called without an argument array, and
		/// GetString releases the returned local reference.
		/// </summary>
		public unsafe string FirmwareVersionGet ()
		{
			if (id_FirmwareVersionGet == IntPtr.Zero)
				id_FirmwareVersionGet = JNIEnv.GetMethodID (class_ref, "FirmwareVersionGet", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_FirmwareVersionGet), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_ProcessorIDGet;
#pragma warning disable 0169
		static Delegate GetProcessorIDGetHandler ()
		{
			if (cb_ProcessorIDGet == null)
				cb_ProcessorIDGet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ProcessorIDGet);
			return cb_ProcessorIDGet;
		}

		static IntPtr n_ProcessorIDGet (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.Interfaces.IINFO __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.IINFO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ProcessorIDGet ());
		}
#pragma warning restore 0169

		IntPtr id_ProcessorIDGet;
		/// <summary>
		/// Uses the same lookup and conversion as FirmwareVersionGet, but caches its method ID in
		/// its own field, id_ProcessorIDGet.
		/// </summary>
		public unsafe string ProcessorIDGet ()
		{
			if (id_ProcessorIDGet == IntPtr.Zero)
				id_ProcessorIDGet = JNIEnv.GetMethodID (class_ref, "ProcessorIDGet", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_ProcessorIDGet), JniHandleOwnership.TransferLocalRef);
		}
	}
}
