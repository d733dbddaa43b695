/*
 * Binds the Java class br/com/cyvinix/gedi/impl/Gedi to managed code. Managed callers construct it
 * from an Activity and then reach the device subsystem objects, engineering mode, the version
 * string and the service-connected notification. Each managed member forwards to the Java method
 * named in its Register attribute through the shared _members table, and wraps any returned
 * reference in a managed peer. Traffic in the other direction uses the static connector methods.
 * Java resolves each connector by name, gets a cached delegate, and that delegate finds the
 * managed peer of the Java object and calls the matching managed member.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Content;
using Java.Interop;

namespace BR.Com.Cyvinix.Gedi.Impl
{
	/// <summary>
	/// <para>Classe principal para comunicação com a aplicação Gedi.</para>
	/// <para>Essa classe determina os métodos que deverão ser utilizados para comunicar com os periféricos do dispositivo. Os principais métodos estão listados no link referente à classe GEDI.</para>
	/// <para>Declaração da variável do GEDI: 
	/// <para>com.cyvinix.gedi.GEDI gediLib;</para></para>
	/// <para>Inicialização do serviço que é utilizado para comunicar com os periféricos: 
	/// <para>gediLib = new com.cyvinix.gedi.GEDI(this);
	/// }</para></para>
	/// </summary>
	/// <remarks>
	/// <para>Classe principal para comunicação com a aplicação Gedi.</para>
	/// <para>Essa classe determina os métodos que deverão ser utilizados para comunicar com os periféricos do dispositivo. Os principais métodos estão listados no link referente à classe GEDI.</para>
	/// <para>Declaração da variável do GEDI: 
	/// <para>com.cyvinix.gedi.GEDI gediLib;</para></para>
	/// <para>Inicialização do serviço que é utilizado para comunicar com os periféricos: 
	/// <para>gediLib = new com.cyvinix.gedi.GEDI(this);
	/// }</para></para>
	/// </remarks>
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/impl/Gedi", DoNotGenerateAcw=true)]
	public class Gedi : global::BR.Com.Cyvinix.Gedi.GEDI, global::BR.Com.Cyvinix.Gedi.Impl.PrinterManager.IPrinterManagerListener {

		/// <summary>
		/// Raw JNI class handle of the bound Java class, taken from the peer-type reference that
		/// _members holds rather than looked up again on each use.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own _members makes every InstanceMethods call in this class
		/// resolve method IDs against br/com/cyvinix/gedi/impl/Gedi instead of the base GEDI
		/// binding.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, reports this binding's Java class and managed type to the
		/// Android runtime, which compares them with the runtime type of an instance when
		/// dispatching.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance; transfer says whether the new
		/// wrapper takes over releasing javaReference.
		/// </summary>
		protected Gedi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One cached delegate per Java-callable member. Each field starts null and is filled by
		/// its Get...Handler connector on first request.
		/// </summary>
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
		static Delegate cb_EnterEng_Ljava_lang_String_;
		static Delegate cb_VersionGet;
		static Delegate cb_onServiceConnected;
#pragma warning restore 0169
		/// <summary>
		/// <para>Device authentication.method.</para>
		/// <para>This method must be called before executing any other in the GEDI. This method initializes variables and starts features that run in the background.</para>
		/// <para>Declaração
		/// <para>public Gedi(android.app.Activity activity)</para></para>
		/// <para>Parâmetro:
		/// <para>activity</para></para>
		/// </summary>
		/// <remarks>
		/// <para>Device authentication.method.</para>
		/// <para>This method must be called before executing any other in the GEDI. This method initializes variables and starts features that run in the background.</para>
		/// <para>Declaração
		/// <para>public Gedi(android.app.Activity activity)</para></para>
		/// <para>Parâmetro:
		/// <para>activity</para></para>
		/// </remarks>
		[Register (".ctor", "(Landroid/app/Activity;)V", "")]
		public unsafe Gedi (global::Android.App.Activity activity)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means the Java object already exists, for example when Java
			// side activation created this wrapper, so building a second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// A single JNI argument slot on the stack matches the one Activity parameter in the
			// "(Landroid/app/Activity;)V" constructor signature.
			var __args = stackalloc JniArgumentValue [1];
			// A null activity is passed to Java as a null reference (IntPtr.Zero) rather than
			// dereferenced.
			__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			// Allocates the Java object for the runtime type returned by GetType(), so a managed
			// subclass gets its own Java counterpart, but does not yet run the Java constructor.
			var __o = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Activity;)V", GetType (), __args);
			// The handle from StartCreateInstance is a JNI local reference. TransferLocalRef lets
			// this wrapper take it over, and it must be set before FinishCreateInstance so the
			// constructor call has a target.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor with the same signature and arguments on the object that
			// is now bound to this.
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Activity;)V", this, __args);
			// Keeps the managed Activity wrapper reachable until the Java constructor has
			// returned, so its handle stays valid while Java uses it.
			GC.KeepAlive (activity);
		}


		/// <summary>
		/// Connector named in the AUDIO getter's Register attribute. The delegate is built on the
		/// first request and the same instance is returned afterwards.
		/// </summary>
		static Delegate GetGetAUDIOHandler ()
		{
			if (cb_getAUDIO == null)
				cb_getAUDIO = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAUDIO);
			return cb_getAUDIO;
		}

		/// <summary>
		/// Entry point when Java calls getAUDIO on an object with a managed peer. native__this
		/// belongs to the current JNI call, hence DoNotTransfer, and the managed override's result
		/// is converted to a new local reference for Java.
		/// </summary>
		static IntPtr n_GetAUDIO (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.Impl.Gedi __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Impl.Gedi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AUDIO);
		}

#pragma warning disable 0169
		public override unsafe global::BR.Com.Cyvinix.Gedi.Interfaces.IAUDIO AUDIO {
			[Register ("getAUDIO", "()Lbr/com/cyvinix/gedi/interfaces/IAUDIO;", "GetGetAUDIOHandler")]
			get {
				const string __id = "getAUDIO.()Lbr/com/cyvinix/gedi/interfaces/IAUDIO;";
				// Virtual dispatch on the Java side, so a Java subclass override of getAUDIO is
				// honoured. The result arrives as a local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, so it is
				// released by the wrapper rather than left in the JNI frame.
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.IAUDIO> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for getCL, created lazily and cached in cb_getCL like every other handler in
		/// this class.
		/// </summary>
		static Delegate GetGetCLHandler ()
		{
			if (cb_getCL == null)
				cb_getCL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCL);
			return cb_getCL;
		}

		/// <summary>
		/// Converts the Java receiver to its managed peer without taking ownership of the
		/// reference, then returns CL to Java as a fresh local handle.
		/// </summary>
		static IntPtr n_GetCL (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.Impl.Gedi __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Impl.Gedi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CL);
		}

#pragma warning disable 0169
		/// <summary>
		/// The Java signature returns the concrete class br/com/cyvinix/gedi/CL and not an
		/// interface. The wrapper is therefore built as CL and exposed through ICL.
		/// </summary>
		public override unsafe global::BR.Com.Cyvinix.Gedi.Interfaces.ICL CL {
			[Register ("getCL", "()Lbr/com/cyvinix/gedi/CL;", "GetGetCLHandler")]
			get {
				const string __id = "getCL.()Lbr/com/cyvinix/gedi/CL;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper is created from the concrete CL type that matches the Java return
				// type, and the result is typed through the ICL interface.
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.CL> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for getCLOCK. It follows the same lazy create-then-reuse pattern as the AUDIO
		/// handler.
		/// </summary>
		static Delegate GetGetCLOCKHandler ()
		{
			if (cb_getCLOCK == null)
				cb_getCLOCK = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCLOCK);
			return cb_getCLOCK;
		}

		static IntPtr n_GetCLOCK (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.Impl.Gedi __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Impl.Gedi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CLOCK);
		}

#pragma warning disable 0169
		public override unsafe global::BR.Com.Cyvinix.Gedi.Interfaces.ICLOCK CLOCK {
			[Register ("getCLOCK", "()Lbr/com/cyvinix/gedi/CLOCK;", "GetGetCLOCKHandler")]
			get {
				const string __id = "getCLOCK.()Lbr/com/cyvinix/gedi/CLOCK;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Java method returns br/com/cyvinix/gedi/CLOCK, so the local reference is
				// wrapped as that concrete type before being exposed as ICLOCK.
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.CLOCK> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for getCRYPT, returning the cached delegate that routes Java calls to
		/// n_GetCRYPT.
		/// </summary>
		static Delegate GetGetCRYPTHandler ()
		{
			if (cb_getCRYPT == null)
				cb_getCRYPT = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCRYPT);
			return cb_getCRYPT;
		}

		static IntPtr n_GetCRYPT (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.Impl.Gedi __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Impl.Gedi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CRYPT);
		}

#pragma warning disable 0169
		public override unsafe global::BR.Com.Cyvinix.Gedi.Interfaces.ICRYPT CRYPT {
			[Register ("getCRYPT", "()Lbr/com/cyvinix/gedi/CRYPT;", "GetGetCRYPTHandler")]
			get {
				const string __id = "getCRYPT.()Lbr/com/cyvinix/gedi/CRYPT;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same ownership rule as the other getters: the returned local reference is
				// transferred to the CRYPT wrapper.
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.CRYPT> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for getINFO, building its delegate only on the first request.
		/// </summary>
		static Delegate GetGetINFOHandler ()
		{
			if (cb_getINFO == null)
				cb_getINFO = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetINFO);
			return cb_getINFO;
		}

		static IntPtr n_GetINFO (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.Impl.Gedi __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Impl.Gedi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.INFO);
		}

#pragma warning disable 0169
		public override unsafe global::BR.Com.Cyvinix.Gedi.Interfaces.IINFO INFO {
			[Register ("getINFO", "()Lbr/com/cyvinix/gedi/INFO;", "GetGetINFOHandler")]
			get {
				const string __id = "getINFO.()Lbr/com/cyvinix/gedi/INFO;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The reference is wrapped as the concrete INFO type that the Java signature
				// declares.
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.INFO> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for getKBD, cached in cb_getKBD after first use.
		/// </summary>
		static Delegate GetGetKBDHandler ()
		{
			if (cb_getKBD == null)
				cb_getKBD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKBD);
			return cb_getKBD;
		}

		static IntPtr n_GetKBD (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.Impl.Gedi __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Impl.Gedi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.KBD);
		}

#pragma warning disable 0169
		public override unsafe global::BR.Com.Cyvinix.Gedi.Interfaces.IKBD KBD {
			[Register ("getKBD", "()Lbr/com/cyvinix/gedi/KBD;", "GetGetKBDHandler")]
			get {
				const string __id = "getKBD.()Lbr/com/cyvinix/gedi/KBD;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Calls Java getKBD virtually and wraps the returned local reference as a KBD peer
				// that owns it.
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.KBD> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for getKMS, created once and then reused.
		/// </summary>
		static Delegate GetGetKMSHandler ()
		{
			if (cb_getKMS == null)
				cb_getKMS = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKMS);
			return cb_getKMS;
		}

		static IntPtr n_GetKMS (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.Impl.Gedi __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Impl.Gedi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.KMS);
		}

#pragma warning disable 0169
		public override unsafe global::BR.Com.Cyvinix.Gedi.Interfaces.IKMS KMS {
			[Register ("getKMS", "()Lbr/com/cyvinix/gedi/KMS;", "GetGetKMSHandler")]
			get {
				const string __id = "getKMS.()Lbr/com/cyvinix/gedi/KMS;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The concrete KMS type matches the Java return type, and the wrapper takes
				// ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.KMS> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for getLED, same lazy caching as the other handlers.
		/// </summary>
		static Delegate GetGetLEDHandler ()
		{
			if (cb_getLED == null)
				cb_getLED = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLED);
			return cb_getLED;
		}

		static IntPtr n_GetLED (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.Impl.Gedi __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Impl.Gedi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.LED);
		}

#pragma warning disable 0169
		public override unsafe global::BR.Com.Cyvinix.Gedi.Interfaces.ILED LED {
			[Register ("getLED", "()Lbr/com/cyvinix/gedi/LED;", "GetGetLEDHandler")]
			get {
				const string __id = "getLED.()Lbr/com/cyvinix/gedi/LED;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the Java result as an LED peer. The local reference is released through
				// that wrapper.
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.LED> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for getMSR, creating the delegate to n_GetMSR on first demand.
		/// </summary>
		static Delegate GetGetMSRHandler ()
		{
			if (cb_getMSR == null)
				cb_getMSR = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMSR);
			return cb_getMSR;
		}

		static IntPtr n_GetMSR (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.Impl.Gedi __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Impl.Gedi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MSR);
		}

#pragma warning disable 0169
		public override unsafe global::BR.Com.Cyvinix.Gedi.Interfaces.IMSR MSR {
			[Register ("getMSR", "()Lbr/com/cyvinix/gedi/MSR;", "GetGetMSRHandler")]
			get {
				const string __id = "getMSR.()Lbr/com/cyvinix/gedi/MSR;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Java getter returns br/com/cyvinix/gedi/MSR, which is wrapped as the
				// matching MSR class.
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.MSR> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for getPM, cached in cb_getPM.
		/// </summary>
		static Delegate GetGetPMHandler ()
		{
			if (cb_getPM == null)
				cb_getPM = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPM);
			return cb_getPM;
		}

		static IntPtr n_GetPM (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.Impl.Gedi __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Impl.Gedi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PM);
		}

#pragma warning disable 0169
		public override unsafe global::BR.Com.Cyvinix.Gedi.Interfaces.IPM PM {
			[Register ("getPM", "()Lbr/com/cyvinix/gedi/PM;", "GetGetPMHandler")]
			get {
				const string __id = "getPM.()Lbr/com/cyvinix/gedi/PM;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned reference as a PM peer, typed through the IPM interface.
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.PM> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for getPRNTR, built lazily like the rest.
		/// </summary>
		static Delegate GetGetPRNTRHandler ()
		{
			if (cb_getPRNTR == null)
				cb_getPRNTR = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPRNTR);
			return cb_getPRNTR;
		}

		static IntPtr n_GetPRNTR (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.Impl.Gedi __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Impl.Gedi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PRNTR);
		}

#pragma warning disable 0169
		public override unsafe global::BR.Com.Cyvinix.Gedi.Interfaces.IPRNTR PRNTR {
			[Register ("getPRNTR", "()Lbr/com/cyvinix/gedi/PRNTR;", "GetGetPRNTRHandler")]
			get {
				const string __id = "getPRNTR.()Lbr/com/cyvinix/gedi/PRNTR;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The local reference returned by Java getPRNTR is handed to a new PRNTR wrapper.
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.PRNTR> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for getSMART, returning the cached delegate to n_GetSMART.
		/// </summary>
		static Delegate GetGetSMARTHandler ()
		{
			if (cb_getSMART == null)
				cb_getSMART = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSMART);
			return cb_getSMART;
		}

		static IntPtr n_GetSMART (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.Impl.Gedi __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Impl.Gedi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SMART);
		}

#pragma warning disable 0169
		public override unsafe global::BR.Com.Cyvinix.Gedi.Interfaces.ISMART SMART {
			[Register ("getSMART", "()Lbr/com/cyvinix/gedi/SMART;", "GetGetSMARTHandler")]
			get {
				const string __id = "getSMART.()Lbr/com/cyvinix/gedi/SMART;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the result as the concrete SMART type that the Java signature declares.
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.SMART> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for getSYS. This is the last of the subsystem getters, and all of them share
		/// the same create-once pattern.
		/// </summary>
		static Delegate GetGetSYSHandler ()
		{
			if (cb_getSYS == null)
				cb_getSYS = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSYS);
			return cb_getSYS;
		}

		static IntPtr n_GetSYS (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.Impl.Gedi __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Impl.Gedi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SYS);
		}

#pragma warning disable 0169
		public override unsafe global::BR.Com.Cyvinix.Gedi.Interfaces.ISYS SYS {
			[Register ("getSYS", "()Lbr/com/cyvinix/gedi/SYS;", "GetGetSYSHandler")]
			get {
				const string __id = "getSYS.()Lbr/com/cyvinix/gedi/SYS;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Java method returns a SYS object, so the reference is wrapped as SYS and
				// exposed as ISYS.
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.SYS> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// The delegate type here is an Action with three pointers (environment, receiver, string
		/// argument), because EnterEng takes one argument and returns void.
		/// </summary>
		static Delegate GetEnterEng_Ljava_lang_String_Handler ()
		{
			if (cb_EnterEng_Ljava_lang_String_ == null)
				cb_EnterEng_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_EnterEng_Ljava_lang_String_);
			return cb_EnterEng_Ljava_lang_String_;
		}

		static void n_EnterEng_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_validation)
		{
			global::BR.Com.Cyvinix.Gedi.Impl.Gedi __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Impl.Gedi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string argument is read into a managed string without taking ownership,
			// because the reference belongs to the JNI caller.
			string validation = JNIEnv.GetString (native_validation, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches through the virtual EnterEng, so a managed override receives calls made
			// from Java.
			__this.EnterEng (validation);
		}

#pragma warning disable 0169
		/// <summary>
		/// <para>Metodo de entrada de modo de engenharia.</para>
		/// <para>Este método é utilizado para abrir o menu de engenharia.</para>
		/// <para>
		/// <para>Declaração:</para>
		/// <para>public void EnterEng(java.lang.String validation)</para></para>
		/// <para>Parâmetro:
		/// <para>validation</para></para>
		/// <para>
		/// <para>Descrição</para>
		/// <para>O parâmetro validation deverá conter os códigos que o Gedi utilizará para analisar se o acesso é permitido. É necessário para acessar o Menu de Engenharia.</para>
		/// </para>
		/// </summary>
		/// <remarks>
		/// <para>Metodo de entrada de modo de engenharia.</para>
		/// <para>Este método é utilizado para abrir o menu de engenharia.</para>
		/// <para>
		/// <para>Declaração:</para>
		/// <para>public void EnterEng(java.lang.String validation)</para></para>
		/// <para>Parâmetro:
		/// <para>validation</para></para>
		/// <para>
		/// <para>Descrição</para>
		/// <para>O parâmetro validation deverá conter os códigos que o Gedi utilizará para analisar se o acesso é permitido. É necessário para acessar o Menu de Engenharia.</para>
		/// </para>
		/// </remarks>
		[Register ("EnterEng", "(Ljava/lang/String;)V", "GetEnterEng_Ljava_lang_String_Handler")]
		public override unsafe void EnterEng (string? validation)
		{
			const string __id = "EnterEng.(Ljava/lang/String;)V";
			// Creates a Java string as a local reference. It has to exist before the call and be
			// freed afterwards.
			IntPtr native_validation = JNIEnv.NewString (validation);
			// The try/finally makes sure the local string reference is deleted even when the Java
			// call throws.
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_validation);
				// Passes the one-string argument array to the Java virtual EnterEng, whose
				// signature is "(Ljava/lang/String;)V".
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_validation);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for VersionGet, caching a delegate that returns a pointer for the Java string
		/// result.
		/// </summary>
		static Delegate GetVersionGetHandler ()
		{
			if (cb_VersionGet == null)
				cb_VersionGet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_VersionGet);
			return cb_VersionGet;
		}

		static IntPtr n_VersionGet (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.Impl.Gedi __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Impl.Gedi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is turned into a new Java string local reference, which is what
			// Java receives as the return value.
			return JNIEnv.NewString (__this.VersionGet ());
		}

#pragma warning disable 0169
		[Register ("VersionGet", "()Ljava/lang/String;", "GetVersionGetHandler")]
		public override unsafe string? VersionGet ()
		{
			const string __id = "VersionGet.()Ljava/lang/String;";
			// No arguments are passed, matching the "()Ljava/lang/String;" signature.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Reads the Java string into managed text. TransferLocalRef releases the returned
			// local reference once it has been read.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for onServiceConnected. It uses a two-pointer Action because the method takes
		/// no arguments and returns void.
		/// </summary>
		static Delegate GetOnServiceConnectedHandler ()
		{
			if (cb_onServiceConnected == null)
				cb_onServiceConnected = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnServiceConnected);
			return cb_onServiceConnected;
		}

		static void n_OnServiceConnected (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.Impl.Gedi __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Impl.Gedi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the Java notification to the managed OnServiceConnected, where a subclass
			// override runs.
			__this.OnServiceConnected ();
		}

#pragma warning disable 0169
		/// <summary>
		/// Declared virtual rather than override, so this is the point where managed subclasses can
		/// hook the service-connected event. The class also implements the printer-manager listener
		/// interface.
		/// </summary>
		[Register ("onServiceConnected", "()V", "GetOnServiceConnectedHandler")]
		public virtual unsafe void OnServiceConnected ()
		{
			const string __id = "onServiceConnected.()V";
			// Invokes the Java onServiceConnected on this object with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
#pragma warning restore 0169

		/// <summary>
		/// Shared peer-member table pairing the Java class name with this managed type. Every
		/// property, method and constructor above resolves its JNI method IDs through it, and
		/// class_ref, ThresholdClass and ThresholdType read from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/impl/Gedi", typeof (Gedi));
	}
}
