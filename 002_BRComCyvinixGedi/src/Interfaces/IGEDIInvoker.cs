/*
 * Wraps a Java object that implements the IGEDI interface so managed code can call it through JNI.
 * The constructor checks the handle's type and keeps a global reference to the object's runtime
 * class. Each property and method looks up its Java method ID on that class the first time it
 * runs, caches it in a per-instance field, and then calls it on Handle. Object results come back
 * as managed peers that take over the returned local reference, and strings are converted in both
 * directions, with any temporary local reference released after the call. Each static n_ method
 * and its Get...Handler carry calls the other way, from Java into a managed IGEDI, and each
 * handler builds its delegate once and keeps it in a static field.
 */
using System;
using Android.Runtime;

namespace BR.Com.Cyvinix.Gedi.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='br.com.cyvinix.gedi.interfaces']/interface[@name='IGEDI']"
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/interfaces/IGEDI", DoNotGenerateAcw=true)]
	internal class IGEDIInvoker : global::Java.Lang.Object, global::BR.Com.Cyvinix.Gedi.Interfaces.IGEDI {
		/// <summary>
		/// Peer metadata keyed on the Java interface name. java_class_ref resolves the interface
		/// class from it for the type check in Validate.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("br/com/cyvinix/gedi/interfaces/IGEDI", typeof (IGEDIInvoker));

		/// <summary>
		/// Handle of the interface class itself, used only for the instance-of check in Validate.
		/// Member lookups use class_ref, the object's concrete class, instead.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the object's runtime class held in class_ref, not the interface class from
		/// _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global JNI reference to the wrapped object's runtime class. It is set in the
		/// constructor, released in Dispose, and every lazy GetMethodID call in this class resolves
		/// against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hands the handle to Java.Lang.Object.GetObject, where transfer decides whether the
		/// resulting peer takes ownership of the JNI reference or only borrows it.
		/// </summary>
		public static new global::BR.Com.Cyvinix.Gedi.Interfaces.IGEDI GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.IGEDI> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle to an object that does not implement
		/// IGEDI is rejected with InvalidCastException before the base class takes ownership of it.
		/// The message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "br.com.cyvinix.gedi.interfaces.IGEDI"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// After the first Dispose, class_ref is zero, so a second call skips DeleteGlobalRef
			// and the global reference is never deleted twice.
			if (this.class_ref != IntPtr.Zero) 
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGEDIInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only for the current JNI
			// frame. It is promoted to a global reference that outlives this call, and the local
			// one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for n_GetAUDIO. Like the other cb_ fields, it starts null and is filled
		/// by its handler on first request.
		/// </summary>
		static Delegate cb_getAUDIO;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_GetAUDIO with JNINativeWrapper.CreateDelegate once and returns the same delegate
		/// on every later call. The handlers for the other members below follow the same pattern.
		/// </summary>
		static Delegate GetGetAUDIOHandler ()
		{
			if (cb_getAUDIO == null)
				cb_getAUDIO = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAUDIO);
			return cb_getAUDIO;
		}

		/// <summary>
		/// Java-to-managed path for getAUDIO on an object backed by a managed IGEDI. The incoming
		/// this handle is borrowed (DoNotTransfer), and the result is handed back as a new local
		/// reference that the Java caller receives. The other n_Get callbacks below work the same
		/// way.
		/// </summary>
		static IntPtr n_GetAUDIO (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.Interfaces.IGEDI __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.IGEDI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AUDIO);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first read of AUDIO, after which it holds the getAUDIO method ID for this
		/// instance's class_ref.
		/// </summary>
		IntPtr id_getAUDIO;
		/// <summary>
		/// Calls getAUDIO on the wrapped object and passes the returned local reference to the peer
		/// with TransferLocalRef, so the peer owns it and no separate delete is needed. CL, CLOCK,
		/// CRYPT, INFO, KBD, KMS, LED, MSR, PM, PRNTR, SMART and SYS below repeat this with their
		/// own getter name and return type.
		/// </summary>
		public unsafe global::BR.Com.Cyvinix.Gedi.Interfaces.IAUDIO AUDIO {
			get {
				// The name and JNI signature must match the Java getter exactly; a mismatch only
				// surfaces when GetMethodID runs on first access.
				if (id_getAUDIO == IntPtr.Zero)
					id_getAUDIO = JNIEnv.GetMethodID (class_ref, "getAUDIO", "()Lbr/com/cyvinix/gedi/interfaces/IAUDIO;");
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.IAUDIO> (JNIEnv.CallObjectMethod  (Handle, id_getAUDIO), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCL;
#pragma warning disable 0169
		static Delegate GetGetCLHandler ()
		{
			if (cb_getCL == null)
				cb_getCL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCL);
			return cb_getCL;
		}

		static IntPtr n_GetCL (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.Interfaces.IGEDI __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.IGEDI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CL);
		}
#pragma warning restore 0169

		IntPtr id_getCL;
		public unsafe global::BR.Com.Cyvinix.Gedi.Interfaces.ICL CL {
			get {
				if (id_getCL == IntPtr.Zero)
					id_getCL = JNIEnv.GetMethodID (class_ref, "getCL", "()Lbr/com/cyvinix/gedi/interfaces/ICL;");
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.ICL> (JNIEnv.CallObjectMethod  (Handle, id_getCL), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCLOCK;
#pragma warning disable 0169
		static Delegate GetGetCLOCKHandler ()
		{
			if (cb_getCLOCK == null)
				cb_getCLOCK = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCLOCK);
			return cb_getCLOCK;
		}

		static IntPtr n_GetCLOCK (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.Interfaces.IGEDI __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.IGEDI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CLOCK);
		}
#pragma warning restore 0169

		IntPtr id_getCLOCK;
		public unsafe global::BR.Com.Cyvinix.Gedi.Interfaces.ICLOCK CLOCK {
			get {
				if (id_getCLOCK == IntPtr.Zero)
					id_getCLOCK = JNIEnv.GetMethodID (class_ref, "getCLOCK", "()Lbr/com/cyvinix/gedi/interfaces/ICLOCK;");
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.ICLOCK> (JNIEnv.CallObjectMethod  (Handle, id_getCLOCK), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCRYPT;
#pragma warning disable 0169
		static Delegate GetGetCRYPTHandler ()
		{
			if (cb_getCRYPT == null)
				cb_getCRYPT = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCRYPT);
			return cb_getCRYPT;
		}

		static IntPtr n_GetCRYPT (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.Interfaces.IGEDI __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.IGEDI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CRYPT);
		}
#pragma warning restore 0169

		IntPtr id_getCRYPT;
		public unsafe global::BR.Com.Cyvinix.Gedi.Interfaces.ICRYPT CRYPT {
			get {
				if (id_getCRYPT == IntPtr.Zero)
					id_getCRYPT = JNIEnv.GetMethodID (class_ref, "getCRYPT", "()Lbr/com/cyvinix/gedi/interfaces/ICRYPT;");
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.ICRYPT> (JNIEnv.CallObjectMethod  (Handle, id_getCRYPT), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same one-time delegate caching as cb_getAUDIO. These cb_ fields are static, so one
		/// delegate is shared by every instance of the invoker.
		/// </summary>
		static Delegate cb_getINFO;
#pragma warning disable 0169
		static Delegate GetGetINFOHandler ()
		{
			if (cb_getINFO == null)
				cb_getINFO = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetINFO);
			return cb_getINFO;
		}

		static IntPtr n_GetINFO (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.Interfaces.IGEDI __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.IGEDI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.INFO);
		}
#pragma warning restore 0169

		IntPtr id_getINFO;
		public unsafe global::BR.Com.Cyvinix.Gedi.Interfaces.IINFO INFO {
			get {
				if (id_getINFO == IntPtr.Zero)
					id_getINFO = JNIEnv.GetMethodID (class_ref, "getINFO", "()Lbr/com/cyvinix/gedi/interfaces/IINFO;");
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.IINFO> (JNIEnv.CallObjectMethod  (Handle, id_getINFO), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getKBD;
#pragma warning disable 0169
		static Delegate GetGetKBDHandler ()
		{
			if (cb_getKBD == null)
				cb_getKBD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKBD);
			return cb_getKBD;
		}

		static IntPtr n_GetKBD (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.Interfaces.IGEDI __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.IGEDI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.KBD);
		}
#pragma warning restore 0169

		IntPtr id_getKBD;
		public unsafe global::BR.Com.Cyvinix.Gedi.Interfaces.IKBD KBD {
			get {
				if (id_getKBD == IntPtr.Zero)
					id_getKBD = JNIEnv.GetMethodID (class_ref, "getKBD", "()Lbr/com/cyvinix/gedi/interfaces/IKBD;");
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.IKBD> (JNIEnv.CallObjectMethod  (Handle, id_getKBD), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getKMS;
#pragma warning disable 0169
		static Delegate GetGetKMSHandler ()
		{
			if (cb_getKMS == null)
				cb_getKMS = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKMS);
			return cb_getKMS;
		}

		static IntPtr n_GetKMS (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.Interfaces.IGEDI __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.IGEDI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.KMS);
		}
#pragma warning restore 0169

		IntPtr id_getKMS;
		public unsafe global::BR.Com.Cyvinix.Gedi.Interfaces.IKMS KMS {
			get {
				if (id_getKMS == IntPtr.Zero)
					id_getKMS = JNIEnv.GetMethodID (class_ref, "getKMS", "()Lbr/com/cyvinix/gedi/interfaces/IKMS;");
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.IKMS> (JNIEnv.CallObjectMethod  (Handle, id_getKMS), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getLED;
#pragma warning disable 0169
		static Delegate GetGetLEDHandler ()
		{
			if (cb_getLED == null)
				cb_getLED = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLED);
			return cb_getLED;
		}

		static IntPtr n_GetLED (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.Interfaces.IGEDI __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.IGEDI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LED);
		}
#pragma warning restore 0169

		IntPtr id_getLED;
		public unsafe global::BR.Com.Cyvinix.Gedi.Interfaces.ILED LED {
			get {
				if (id_getLED == IntPtr.Zero)
					id_getLED = JNIEnv.GetMethodID (class_ref, "getLED", "()Lbr/com/cyvinix/gedi/interfaces/ILED;");
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.ILED> (JNIEnv.CallObjectMethod  (Handle, id_getLED), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMSR;
#pragma warning disable 0169
		static Delegate GetGetMSRHandler ()
		{
			if (cb_getMSR == null)
				cb_getMSR = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMSR);
			return cb_getMSR;
		}

		static IntPtr n_GetMSR (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.Interfaces.IGEDI __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.IGEDI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MSR);
		}
#pragma warning restore 0169

		IntPtr id_getMSR;
		public unsafe global::BR.Com.Cyvinix.Gedi.Interfaces.IMSR MSR {
			get {
				if (id_getMSR == IntPtr.Zero)
					id_getMSR = JNIEnv.GetMethodID (class_ref, "getMSR", "()Lbr/com/cyvinix/gedi/interfaces/IMSR;");
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.IMSR> (JNIEnv.CallObjectMethod  (Handle, id_getMSR), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPM;
#pragma warning disable 0169
		static Delegate GetGetPMHandler ()
		{
			if (cb_getPM == null)
				cb_getPM = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPM);
			return cb_getPM;
		}

		static IntPtr n_GetPM (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.Interfaces.IGEDI __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.IGEDI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PM);
		}
#pragma warning restore 0169

		/// <summary>
		/// Like every id_ field here, this is per instance rather than static, so each wrapper
		/// repeats the lookup once against its own class_ref.
		/// </summary>
		IntPtr id_getPM;
		public unsafe global::BR.Com.Cyvinix.Gedi.Interfaces.IPM PM {
			get {
				if (id_getPM == IntPtr.Zero)
					id_getPM = JNIEnv.GetMethodID (class_ref, "getPM", "()Lbr/com/cyvinix/gedi/interfaces/IPM;");
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.IPM> (JNIEnv.CallObjectMethod  (Handle, id_getPM), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPRNTR;
#pragma warning disable 0169
		static Delegate GetGetPRNTRHandler ()
		{
			if (cb_getPRNTR == null)
				cb_getPRNTR = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPRNTR);
			return cb_getPRNTR;
		}

		static IntPtr n_GetPRNTR (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.Interfaces.IGEDI __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.IGEDI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PRNTR);
		}
#pragma warning restore 0169

		IntPtr id_getPRNTR;
		public unsafe global::BR.Com.Cyvinix.Gedi.Interfaces.IPRNTR PRNTR {
			get {
				if (id_getPRNTR == IntPtr.Zero)
					id_getPRNTR = JNIEnv.GetMethodID (class_ref, "getPRNTR", "()Lbr/com/cyvinix/gedi/interfaces/IPRNTR;");
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.IPRNTR> (JNIEnv.CallObjectMethod  (Handle, id_getPRNTR), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSMART;
#pragma warning disable 0169
		static Delegate GetGetSMARTHandler ()
		{
			if (cb_getSMART == null)
				cb_getSMART = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSMART);
			return cb_getSMART;
		}

		static IntPtr n_GetSMART (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.Interfaces.IGEDI __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.IGEDI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SMART);
		}
#pragma warning restore 0169

		IntPtr id_getSMART;
		public unsafe global::BR.Com.Cyvinix.Gedi.Interfaces.ISMART SMART {
			get {
				if (id_getSMART == IntPtr.Zero)
					id_getSMART = JNIEnv.GetMethodID (class_ref, "getSMART", "()Lbr/com/cyvinix/gedi/interfaces/ISMART;");
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.ISMART> (JNIEnv.CallObjectMethod  (Handle, id_getSMART), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSYS;
#pragma warning disable 0169
		static Delegate GetGetSYSHandler ()
		{
			if (cb_getSYS == null)
				cb_getSYS = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSYS);
			return cb_getSYS;
		}

		static IntPtr n_GetSYS (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.Interfaces.IGEDI __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.IGEDI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SYS);
		}
#pragma warning restore 0169

		IntPtr id_getSYS;
		public unsafe global::BR.Com.Cyvinix.Gedi.Interfaces.ISYS SYS {
			get {
				if (id_getSYS == IntPtr.Zero)
					id_getSYS = JNIEnv.GetMethodID (class_ref, "getSYS", "()Lbr/com/cyvinix/gedi/interfaces/ISYS;");
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.ISYS> (JNIEnv.CallObjectMethod  (Handle, id_getSYS), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for n_EnterEng_Ljava_lang_String_. Its handler casts it to Action
		/// because the Java method returns void and takes one string argument.
		/// </summary>
		static Delegate cb_EnterEng_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetEnterEng_Ljava_lang_String_Handler ()
		{
			if (cb_EnterEng_Ljava_lang_String_ == null)
				cb_EnterEng_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_EnterEng_Ljava_lang_String_);
			return cb_EnterEng_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for EnterEng. Both the this handle and the string argument are
		/// borrowed, so GetString converts the text into a managed string without freeing
		/// native_p0, which stays with the Java caller.
		/// </summary>
		static void n_EnterEng_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::BR.Com.Cyvinix.Gedi.Interfaces.IGEDI __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.IGEDI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.EnterEng (p0);
		}
#pragma warning restore 0169

		IntPtr id_EnterEng_Ljava_lang_String_;
		/// <summary>
		/// Builds a Java string from p0 as a local reference and passes it as the single JValue
		/// argument. The reference is deleted after the call because nothing else holds it.
		/// </summary>
		public unsafe void EnterEng (string p0)
		{
			if (id_EnterEng_Ljava_lang_String_ == IntPtr.Zero)
				id_EnterEng_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "EnterEng", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The one-element argument array lives on the stack and is valid only until this
			// method returns, which suffices because CallVoidMethod reads it during the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_EnterEng_Ljava_lang_String_, __args);
			// Deleting the string at once keeps local references from piling up when EnterEng is
			// called many times within one JNI frame.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_VersionGet;
#pragma warning disable 0169
		static Delegate GetVersionGetHandler ()
		{
			if (cb_VersionGet == null)
				cb_VersionGet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_VersionGet);
			return cb_VersionGet;
		}

		/// <summary>
		/// The managed result is turned into a new Java string and returned to the Java caller as a
		/// local reference.
		/// </summary>
		static IntPtr n_VersionGet (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.Interfaces.IGEDI __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.IGEDI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.VersionGet ());
		}
#pragma warning restore 0169

		IntPtr id_VersionGet;
		/// <summary>
		/// The Java string from VersionGet arrives as a local reference. GetString with
		/// TransferLocalRef converts it and releases that reference, so nothing is left to delete
		/// here.
		/// </summary>
		public unsafe string VersionGet ()
		{
			if (id_VersionGet == IntPtr.Zero)
				id_VersionGet = JNIEnv.GetMethodID (class_ref, "VersionGet", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_VersionGet), JniHandleOwnership.TransferLocalRef);
		}
	}
}
