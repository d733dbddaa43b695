/*
 * Connects the Java GEDI class and its device interfaces to managed code in both directions.
 * Managed callers reach Java through the static Instance, GetInstance and Init members. For
 * Java-created objects they go through GEDIInvoker, which forwards each abstract member to the
 * Java method of the same signature. Calls from Java into a managed subclass go the other way:
 * each Register attribute names a Get…Handler that builds and caches a delegate to an n_… method,
 * which finds the managed peer from the JNI handle and calls its override. Both directions share
 * the static _members tables, which resolve Java methods by name-and-signature strings.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace BR.Com.Cyvinix.Gedi {
	// Metadata.xml XPath class reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='GEDI']"
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/GEDI", DoNotGenerateAcw=true)]
	public abstract class GEDI : global::Java.Lang.Object, global::BR.Com.Cyvinix.Gedi.Interfaces.IGEDI {
		/// <summary>
		/// Delegate cache for the EnterEng callback. It is a single static shared by every
		/// subclass, filled on the first handler request and reused after that.
		/// </summary>
		static Delegate cb_EnterEng_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Same caching scheme for VersionGet and the thirteen interface getters below. Each field
		/// is assigned only by its matching Get…Handler.
		/// </summary>
		static Delegate cb_VersionGet;
		static Delegate cb_getAUDIO;
		static Delegate cb_getCL;
		static Delegate cb_getCLOCK;
		static Delegate cb_getCRYPT;
		static Delegate cb_getINFO;
		static Delegate cb_getKBD;
		static Delegate cb_getKMS;
		static Delegate cb_getLED;
		static Delegate cb_getMSR;
		static Delegate cb_getPM;
		static Delegate cb_getPRNTR;
		static Delegate cb_getSMART;
		static Delegate cb_getSYS;
#pragma warning restore 0169

#pragma warning disable 0649 // field is never assigned to, and will always have its default value null
		/// <summary>
		/// Each read makes a fresh JNI call to the static no-argument getInstance. The managed side
		/// keeps no copy of the result between reads.
		/// </summary>
		public static unsafe global::BR.Com.Cyvinix.Gedi.Interfaces.IGEDI Instance {
			[Register ("getInstance", "()Lbr/com/cyvinix/gedi/interfaces/IGEDI;", "GetGetInstanceHandler")]
			get {
				// Lookup key: the Java method name, a dot, then the JNI signature. It must match
				// the Java declaration exactly, or the method cannot be resolved when called.
				const string __id = "getInstance.()Lbr/com/cyvinix/gedi/interfaces/IGEDI;";
				try {
					// The argument pointer is null because this Java overload takes no parameters.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// TransferLocalRef hands the returned local reference to GetObject, which
					// binds or reuses a managed wrapper typed as IGEDI and takes over releasing
					// that reference.
					return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.IGEDI> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
#pragma warning restore 0649

		/// <summary>
		/// The Register attribute on EnterEng names this method. The binding runtime asks for it
		/// when registering native methods for a managed subclass, so the Java override of EnterEng
		/// lands in n_EnterEng.
		/// </summary>
		static Delegate GetEnterEng_Ljava_lang_String_Handler ()
		{
			// Built only on first request. JNINativeWrapper.CreateDelegate wraps the callback so
			// that a managed exception is passed back to Java instead of unwinding across the
			// native boundary.
			if (cb_EnterEng_Ljava_lang_String_ == null)
				cb_EnterEng_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_EnterEng_Ljava_lang_String_);
			return cb_EnterEng_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java with the thread's JNI environment, the Java object being invoked and
		/// the string argument, all as raw handles.
		/// </summary>
		static void n_EnterEng_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer: these references belong to the Java caller's frame, so the peer
			// lookup must not release them.
			var __this = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.GEDI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string and leaves the caller's reference
			// alone.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch runs the subclass override, so a Java call reaches whatever the
			// managed subclass implements.
			__this.EnterEng (p0);
		}

		/// <summary>
		/// Abstract: a managed subclass implements it and is reached from Java through the handler
		/// above, while GEDIInvoker's version forwards to Java.
		/// </summary>
		[global::Android.Runtime.Register ("EnterEng", "(Ljava/lang/String;)V", "GetEnterEng_Ljava_lang_String_Handler")]
		public abstract void EnterEng (string p0);

		/// <summary>
		/// Lazy delegate for VersionGet, built the same way as the EnterEng handler.
		/// </summary>
		static Delegate GetVersionGetHandler ()
		{
			if (cb_VersionGet == null)
				cb_VersionGet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_VersionGet);
			return cb_VersionGet;
		}

		/// <summary>
		/// Reverse direction of VersionGet: Java asks, and the managed subclass answers.
		/// </summary>
		static IntPtr n_VersionGet (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.GEDI __this = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.GEDI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a new Java string from the managed result and returns it as a local
			// reference, which the Java caller then receives.
			return JNIEnv.NewString (__this.VersionGet ());
		}

		[global::Android.Runtime.Register ("VersionGet", "()Ljava/lang/String;", "GetVersionGetHandler")]
		public abstract string VersionGet ();

		/// <summary>
		/// Lazy delegate for the AUDIO getter. The other twelve getter handlers below follow the
		/// same pattern.
		/// </summary>
		static Delegate GetGetAUDIOHandler ()
		{
			if (cb_getAUDIO == null)
				cb_getAUDIO = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAUDIO);
			return cb_getAUDIO;
		}

		/// <summary>
		/// Serves getAUDIO when Java calls it on an object implemented by a managed subclass.
		/// </summary>
		static IntPtr n_GetAUDIO (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.GEDI __this = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.GEDI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a new local reference to the peer of the managed result.
			// The managed object keeps its own reference.
			return JNIEnv.ToLocalJniHandle (__this.AUDIO);
		}

#pragma warning disable 0649
		/// <summary>
		/// A subclass decides which IAUDIO to return; Java reads arrive through n_GetAUDIO above.
		/// </summary>
		public abstract global::BR.Com.Cyvinix.Gedi.Interfaces.IAUDIO AUDIO {
			[Register ("getAUDIO", "()Lbr/com/cyvinix/gedi/interfaces/IAUDIO;", "GetGetAUDIOHandler")] get;
		}
#pragma warning restore 0649

		/// <summary>
		/// Delegate for the CL getter, created once and reused.
		/// </summary>
		static Delegate GetGetCLHandler ()
		{
			if (cb_getCL == null)
				cb_getCL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCL);
			return cb_getCL;
		}

		static IntPtr n_GetCL (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.GEDI __this = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.GEDI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Gives Java a fresh local reference to the subclass's CL result.
			return JNIEnv.ToLocalJniHandle (__this.CL);
		}

#pragma warning disable 0649
		public abstract global::BR.Com.Cyvinix.Gedi.Interfaces.ICL CL {
			[Register ("getCL", "()Lbr/com/cyvinix/gedi/interfaces/ICL;", "GetGetCLHandler")] get;
		}
#pragma warning restore 0649

		/// <summary>
		/// Delegate for the CLOCK getter, created once and reused.
		/// </summary>
		static Delegate GetGetCLOCKHandler ()
		{
			if (cb_getCLOCK == null)
				cb_getCLOCK = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCLOCK);
			return cb_getCLOCK;
		}

		static IntPtr n_GetCLOCK (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.GEDI __this = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.GEDI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Gives Java a fresh local reference to the subclass's CLOCK result.
			return JNIEnv.ToLocalJniHandle (__this.CLOCK);
		}

#pragma warning disable 0649
		public abstract global::BR.Com.Cyvinix.Gedi.Interfaces.ICLOCK CLOCK {
			[Register ("getCLOCK", "()Lbr/com/cyvinix/gedi/interfaces/ICLOCK;", "GetGetCLOCKHandler")] get;
		}
#pragma warning restore 0649

		/// <summary>
		/// Delegate for the CRYPT getter, created once and reused.
		/// </summary>
		static Delegate GetGetCRYPTHandler ()
		{
			if (cb_getCRYPT == null)
				cb_getCRYPT = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCRYPT);
			return cb_getCRYPT;
		}

		static IntPtr n_GetCRYPT (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.GEDI __this = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.GEDI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Gives Java a fresh local reference to the subclass's CRYPT result.
			return JNIEnv.ToLocalJniHandle (__this.CRYPT);
		}

#pragma warning disable 0649
		public abstract global::BR.Com.Cyvinix.Gedi.Interfaces.ICRYPT CRYPT {
			[Register ("getCRYPT", "()Lbr/com/cyvinix/gedi/interfaces/ICRYPT;", "GetGetCRYPTHandler")] get;
		}
#pragma warning restore 0649

		/// <summary>
		/// Delegate for the INFO getter, created once and reused.
		/// </summary>
		static Delegate GetGetINFOHandler ()
		{
			if (cb_getINFO == null)
				cb_getINFO = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetINFO);
			return cb_getINFO;
		}

		static IntPtr n_GetINFO (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.GEDI __this = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.GEDI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Gives Java a fresh local reference to the subclass's INFO result.
			return JNIEnv.ToLocalJniHandle (__this.INFO);
		}

#pragma warning disable 0649
		public abstract global::BR.Com.Cyvinix.Gedi.Interfaces.IINFO INFO {
			[Register ("getINFO", "()Lbr/com/cyvinix/gedi/interfaces/IINFO;", "GetGetINFOHandler")] get;
		}
#pragma warning restore 0649

		/// <summary>
		/// Delegate for the KBD getter, created once and reused.
		/// </summary>
		static Delegate GetGetKBDHandler ()
		{
			if (cb_getKBD == null)
				cb_getKBD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKBD);
			return cb_getKBD;
		}

		static IntPtr n_GetKBD (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.GEDI __this = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.GEDI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Gives Java a fresh local reference to the subclass's KBD result.
			return JNIEnv.ToLocalJniHandle (__this.KBD);
		}

#pragma warning disable 0649
		public abstract global::BR.Com.Cyvinix.Gedi.Interfaces.IKBD KBD {
			[Register ("getKBD", "()Lbr/com/cyvinix/gedi/interfaces/IKBD;", "GetGetKBDHandler")] get;
		}
#pragma warning restore 0649

		/// <summary>
		/// Delegate for the KMS getter, created once and reused.
		/// </summary>
		static Delegate GetGetKMSHandler ()
		{
			if (cb_getKMS == null)
				cb_getKMS = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKMS);
			return cb_getKMS;
		}

		static IntPtr n_GetKMS (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.GEDI __this = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.GEDI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Gives Java a fresh local reference to the subclass's KMS result.
			return JNIEnv.ToLocalJniHandle (__this.KMS);
		}

#pragma warning disable 0649
		public abstract global::BR.Com.Cyvinix.Gedi.Interfaces.IKMS KMS {
			[Register ("getKMS", "()Lbr/com/cyvinix/gedi/interfaces/IKMS;", "GetGetKMSHandler")] get;
		}
#pragma warning restore 0649

		/// <summary>
		/// Delegate for the LED getter, created once and reused.
		/// </summary>
		static Delegate GetGetLEDHandler ()
		{
			if (cb_getLED == null)
				cb_getLED = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLED);
			return cb_getLED;
		}

		static IntPtr n_GetLED (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.GEDI __this = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.GEDI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Gives Java a fresh local reference to the subclass's LED result.
			return JNIEnv.ToLocalJniHandle (__this.LED);
		}

#pragma warning disable 0649
		public abstract global::BR.Com.Cyvinix.Gedi.Interfaces.ILED LED {
			[Register ("getLED", "()Lbr/com/cyvinix/gedi/interfaces/ILED;", "GetGetLEDHandler")] get;
		}
#pragma warning restore 0649

		/// <summary>
		/// Delegate for the MSR getter, created once and reused.
		/// </summary>
		static Delegate GetGetMSRHandler ()
		{
			if (cb_getMSR == null)
				cb_getMSR = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMSR);
			return cb_getMSR;
		}

		static IntPtr n_GetMSR (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.GEDI __this = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.GEDI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Gives Java a fresh local reference to the subclass's MSR result.
			return JNIEnv.ToLocalJniHandle (__this.MSR);
		}

#pragma warning disable 0649
		public abstract global::BR.Com.Cyvinix.Gedi.Interfaces.IMSR MSR {
			[Register ("getMSR", "()Lbr/com/cyvinix/gedi/interfaces/IMSR;", "GetGetMSRHandler")] get;
		}
#pragma warning restore 0649

		/// <summary>
		/// Delegate for the PM getter, created once and reused.
		/// </summary>
		static Delegate GetGetPMHandler ()
		{
			if (cb_getPM == null)
				cb_getPM = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPM);
			return cb_getPM;
		}

		static IntPtr n_GetPM (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.GEDI __this = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.GEDI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Gives Java a fresh local reference to the subclass's PM result.
			return JNIEnv.ToLocalJniHandle (__this.PM);
		}

#pragma warning disable 0649
		public abstract global::BR.Com.Cyvinix.Gedi.Interfaces.IPM PM {
			[Register ("getPM", "()Lbr/com/cyvinix/gedi/interfaces/IPM;", "GetGetPMHandler")] get;
		}
#pragma warning restore 0649

		/// <summary>
		/// Delegate for the PRNTR getter, created once and reused.
		/// </summary>
		static Delegate GetGetPRNTRHandler ()
		{
			if (cb_getPRNTR == null)
				cb_getPRNTR = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPRNTR);
			return cb_getPRNTR;
		}

		static IntPtr n_GetPRNTR (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.GEDI __this = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.GEDI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Gives Java a fresh local reference to the subclass's PRNTR result.
			return JNIEnv.ToLocalJniHandle (__this.PRNTR);
		}

#pragma warning disable 0649
		public abstract global::BR.Com.Cyvinix.Gedi.Interfaces.IPRNTR PRNTR {
			[Register ("getPRNTR", "()Lbr/com/cyvinix/gedi/interfaces/IPRNTR;", "GetGetPRNTRHandler")] get;
		}
#pragma warning restore 0649

		/// <summary>
		/// Delegate for the SMART getter, created once and reused.
		/// </summary>
		static Delegate GetGetSMARTHandler ()
		{
			if (cb_getSMART == null)
				cb_getSMART = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSMART);
			return cb_getSMART;
		}

		static IntPtr n_GetSMART (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.GEDI __this = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.GEDI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Gives Java a fresh local reference to the subclass's SMART result.
			return JNIEnv.ToLocalJniHandle (__this.SMART);
		}

#pragma warning disable 0649
		public abstract global::BR.Com.Cyvinix.Gedi.Interfaces.ISMART SMART {
			[Register ("getSMART", "()Lbr/com/cyvinix/gedi/interfaces/ISMART;", "GetGetSMARTHandler")] get;
		}
#pragma warning restore 0649

		/// <summary>
		/// Delegate for the SYS getter, which is the last of the thirteen.
		/// </summary>
		static Delegate GetGetSYSHandler ()
		{
			if (cb_getSYS == null)
				cb_getSYS = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSYS);
			return cb_getSYS;
		}

		static IntPtr n_GetSYS (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.GEDI __this = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.GEDI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Gives Java a fresh local reference to the subclass's SYS result.
			return JNIEnv.ToLocalJniHandle (__this.SYS);
		}

#pragma warning disable 0649
		public abstract global::BR.Com.Cyvinix.Gedi.Interfaces.ISYS SYS {
			[Register ("getSYS", "()Lbr/com/cyvinix/gedi/interfaces/ISYS;", "GetGetSYSHandler")] get;
		}
#pragma warning restore 0649

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='GEDI']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("getInstance", "(Landroid/app/Activity;)Lbr/com/cyvinix/gedi/interfaces/IGEDI;", "")]
		public static unsafe global::BR.Com.Cyvinix.Gedi.Interfaces.IGEDI GetInstance (global::Android.App.Activity activity)
		{
			// The signature includes the Activity parameter, which tells this overload apart from
			// the no-argument getInstance used by Instance.
			const string __id = "getInstance.(Landroid/app/Activity;)Lbr/com/cyvinix/gedi/interfaces/IGEDI;";
			try {
				// A one-slot argument buffer on the stack is enough, because JNI reads it only
				// during the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null activity goes in as a zero handle, which Java sees as null. Otherwise the
				// handle of the Java object behind the managed Activity is passed.
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// Static call; no receiver object is involved.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Takes ownership of the returned local reference and wraps it as IGEDI.
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.IGEDI> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='GEDI']/method[@name='init' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("init", "(Landroid/app/Activity;)V", "")]
		public static unsafe void Init (global::Android.App.Activity activity)
		{
			// Static void Java method that takes the Activity as its only argument.
			const string __id = "init.(Landroid/app/Activity;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null activity maps to a Java null, just as in GetInstance.
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// There is no return value, so nothing needs wrapping or releasing afterwards.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='GEDI']/constructor[@name='GEDI' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		protected unsafe GEDI () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the runtime has already bound a Java object to this peer, for example when Java
			// created it first, the constructor stops here so that no second Java instance is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates an object of the Java class mapped to the runtime type, so a managed
				// subclass gets its own Java counterpart instead of a plain GEDI.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Binds the new reference to this peer before the Java constructor runs, so any
				// callback made during construction finds this managed object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the no-argument Java constructor on the object allocated above, which
				// completes the pairing.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// JNI class reference for the Java GEDI class, taken from the shared member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the runtime at GEDI's own member table. GEDIInvoker overrides this with a table
		/// that names itself.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class handle the runtime uses for this type, taken from the same table.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type recorded in _members, which is GEDI here.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this peer takes over the
		/// caller's reference.
		/// </summary>
		protected GEDI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// XAPeerMembers bound to the Java GEDI class with GEDI as the managed type. It serves
		/// every static call, the constructor and the peer overrides above.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/GEDI", typeof (GEDI));
	}

	/// <summary>
	/// Concrete GEDI used to wrap a Java GEDI object when no managed subclass owns it. Each
	/// abstract member forwards directly to the Java method.
	/// </summary>
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/GEDI", DoNotGenerateAcw=true)]
	internal class GEDIInvoker : GEDI {

		/// <summary>
		/// Used when the runtime wraps an existing Java reference; no new Java object is created.
		/// </summary>
		public GEDIInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Returns the invoker's own table, so instance calls resolve against GEDIInvoker.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports GEDIInvoker as the managed type from its own table.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe global::BR.Com.Cyvinix.Gedi.Interfaces.IAUDIO AUDIO {
			// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='GEDI']/method[@name='getAUDIO' and count(parameter)=0]"
			[Register ("getAUDIO", "()Lbr/com/cyvinix/gedi/interfaces/IAUDIO;", "GetGetAUDIOHandler")]
			get {
				const string __id = "getAUDIO.()Lbr/com/cyvinix/gedi/interfaces/IAUDIO;";

				// Virtual Java call on this object's handle, so whichever Java class the object
				// belongs to runs its own getAUDIO.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Takes ownership of the returned local reference and wraps it as IAUDIO.
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Interfaces.IAUDIO> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::BR.Com.Cyvinix.Gedi.Interfaces.ICL CL {
			// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='GEDI']/method[@name='getCL' and count(parameter)=0]"
			[Register ("getCL", "()Lbr/com/cyvinix/gedi/interfaces/ICL;", "GetGetCLHandler")]
			get {
				const string __id = "getCL.()Lbr/com/cyvinix/gedi/interfaces/ICL;";

				// Calls getCL on the Java object with no arguments.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the result as ICL and releases the local reference.
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Interfaces.ICL> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::BR.Com.Cyvinix.Gedi.Interfaces.ICLOCK CLOCK {
			// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='GEDI']/method[@name='getCLOCK' and count(parameter)=0]"
			[Register ("getCLOCK", "()Lbr/com/cyvinix/gedi/interfaces/ICLOCK;", "GetGetCLOCKHandler")]
			get {
				const string __id = "getCLOCK.()Lbr/com/cyvinix/gedi/interfaces/ICLOCK;";

				// Calls getCLOCK on the Java object with no arguments.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the result as ICLOCK and releases the local reference.
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Interfaces.ICLOCK> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::BR.Com.Cyvinix.Gedi.Interfaces.ICRYPT CRYPT {
			// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='GEDI']/method[@name='getCRYPT' and count(parameter)=0]"
			[Register ("getCRYPT", "()Lbr/com/cyvinix/gedi/interfaces/ICRYPT;", "GetGetCRYPTHandler")]
			get {
				const string __id = "getCRYPT.()Lbr/com/cyvinix/gedi/interfaces/ICRYPT;";

				// Calls getCRYPT on the Java object with no arguments.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the result as ICRYPT and releases the local reference.
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Interfaces.ICRYPT> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::BR.Com.Cyvinix.Gedi.Interfaces.IINFO INFO {
			// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='GEDI']/method[@name='getINFO' and count(parameter)=0]"
			[Register ("getINFO", "()Lbr/com/cyvinix/gedi/interfaces/IINFO;", "GetGetINFOHandler")]
			get {
				const string __id = "getINFO.()Lbr/com/cyvinix/gedi/interfaces/IINFO;";

				// Calls getINFO on the Java object with no arguments.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the result as IINFO and releases the local reference.
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Interfaces.IINFO> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::BR.Com.Cyvinix.Gedi.Interfaces.IKBD KBD {
			// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='GEDI']/method[@name='getKBD' and count(parameter)=0]"
			[Register ("getKBD", "()Lbr/com/cyvinix/gedi/interfaces/IKBD;", "GetGetKBDHandler")]
			get {
				const string __id = "getKBD.()Lbr/com/cyvinix/gedi/interfaces/IKBD;";

				// Calls getKBD on the Java object with no arguments.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the result as IKBD and releases the local reference.
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Interfaces.IKBD> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::BR.Com.Cyvinix.Gedi.Interfaces.IKMS KMS {
			// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='GEDI']/method[@name='getKMS' and count(parameter)=0]"
			[Register ("getKMS", "()Lbr/com/cyvinix/gedi/interfaces/IKMS;", "GetGetKMSHandler")]
			get {
				const string __id = "getKMS.()Lbr/com/cyvinix/gedi/interfaces/IKMS;";

				// Calls getKMS on the Java object with no arguments.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the result as IKMS and releases the local reference.
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Interfaces.IKMS> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::BR.Com.Cyvinix.Gedi.Interfaces.ILED LED {
			// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='GEDI']/method[@name='getLED' and count(parameter)=0]"
			[Register ("getLED", "()Lbr/com/cyvinix/gedi/interfaces/ILED;", "GetGetLEDHandler")]
			get {
				const string __id = "getLED.()Lbr/com/cyvinix/gedi/interfaces/ILED;";

				// Calls getLED on the Java object with no arguments.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the result as ILED and releases the local reference.
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Interfaces.ILED> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::BR.Com.Cyvinix.Gedi.Interfaces.IMSR MSR {
			// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='GEDI']/method[@name='getMSR' and count(parameter)=0]"
			[Register ("getMSR", "()Lbr/com/cyvinix/gedi/interfaces/IMSR;", "GetGetMSRHandler")]
			get {
				const string __id = "getMSR.()Lbr/com/cyvinix/gedi/interfaces/IMSR;";

				// Calls getMSR on the Java object with no arguments.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the result as IMSR and releases the local reference.
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Interfaces.IMSR> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::BR.Com.Cyvinix.Gedi.Interfaces.IPM PM {
			// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='GEDI']/method[@name='getPM' and count(parameter)=0]"
			[Register ("getPM", "()Lbr/com/cyvinix/gedi/interfaces/IPM;", "GetGetPMHandler")]
			get {
				const string __id = "getPM.()Lbr/com/cyvinix/gedi/interfaces/IPM;";

				// Calls getPM on the Java object with no arguments.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the result as IPM and releases the local reference.
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Interfaces.IPM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::BR.Com.Cyvinix.Gedi.Interfaces.IPRNTR PRNTR {
			// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='GEDI']/method[@name='getPRNTR' and count(parameter)=0]"
			[Register ("getPRNTR", "()Lbr/com/cyvinix/gedi/interfaces/IPRNTR;", "GetGetPRNTRHandler")]
			get {
				const string __id = "getPRNTR.()Lbr/com/cyvinix/gedi/interfaces/IPRNTR;";

				// Calls getPRNTR on the Java object with no arguments.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the result as IPRNTR and releases the local reference.
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Interfaces.IPRNTR> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::BR.Com.Cyvinix.Gedi.Interfaces.ISMART SMART {
			// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='GEDI']/method[@name='getSMART' and count(parameter)=0]"
			[Register ("getSMART", "()Lbr/com/cyvinix/gedi/interfaces/ISMART;", "GetGetSMARTHandler")]
			get {
				const string __id = "getSMART.()Lbr/com/cyvinix/gedi/interfaces/ISMART;";

				// Calls getSMART on the Java object with no arguments.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the result as ISMART and releases the local reference.
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Interfaces.ISMART> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::BR.Com.Cyvinix.Gedi.Interfaces.ISYS SYS {
			// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='GEDI']/method[@name='getSYS' and count(parameter)=0]"
			[Register ("getSYS", "()Lbr/com/cyvinix/gedi/interfaces/ISYS;", "GetGetSYSHandler")]
			get {
				const string __id = "getSYS.()Lbr/com/cyvinix/gedi/interfaces/ISYS;";

				// Calls getSYS on the Java object with no arguments.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the result as ISYS and releases the local reference.
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Interfaces.ISYS> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='GEDI']/method[@name='EnterEng' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("EnterEng", "(Ljava/lang/String;)V", "GetEnterEng_Ljava_lang_String_Handler")]
		public override unsafe void EnterEng (string p0)
		{
			const string __id = "EnterEng.(Ljava/lang/String;)V";
			// Converts the managed string into a new Java local reference before the call. It must
			// stay alive through the invocation, so it is released only in finally.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				// A single argument slot holds the string reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Virtual void call on the Java object, so a Java subclass's EnterEng runs if
				// there is one.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Frees the argument reference even when the call throws, since each JNI frame can
				// hold only a limited number of local references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='GEDI']/method[@name='VersionGet' and count(parameter)=0]"
		[Register ("VersionGet", "()Ljava/lang/String;", "GetVersionGetHandler")]
		public override unsafe string VersionGet ()
		{
			// Same name-and-signature key scheme: no parameters, returning a Java String.
			const string __id = "VersionGet.()Ljava/lang/String;";

			// Calls the Java VersionGet on this object and receives a local reference to the
			// returned string.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetString copies the Java string into a managed string and, through
			// TransferLocalRef, releases the local reference.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// A separate table that still names the Java GEDI class but records GEDIInvoker as the
		/// managed type, so invoker calls resolve against this class.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("br/com/cyvinix/gedi/GEDI", typeof (GEDIInvoker));
	}
}
