/*
 * Wraps a Java data class so managed code can read and write its instance fields as properties and
 * build it either empty or from nine values. Every accessor passes a "name.signature" id string to
 * the shared static _members, which locates the Java field and moves the value across JNI. Setters
 * that store objects create a temporary local reference and always delete it in a finally block
 * once the field holds the value. The nested ICallbacks interface and its invoker carry calls in
 * both directions. Calls from Java enter through static n_ methods found via handler getters, and
 * calls from managed code use method IDs looked up lazily on the wrapped object's own class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BR.Com.Cyvinix.Gedi.Structs
{
	// Metadata.xml XPath class reference: path="/api/package[@name='br.com.cyvinix.gedi.structs']/class[@name='GEDI_KMS_st_Control']"
	[global::Android.Runtime.Register("br/com/cyvinix/gedi/structs/GEDI_KMS_st_Control", DoNotGenerateAcw=true)]
	public class GEDI_KMS_st_Control : global::Java.Lang.Object {


		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.structs']/class[@name='GEDI_KMS_st_Control']/field[@name='acClearPIN']"
		[Register ("acClearPIN")]
		public string AcClearPIN {
			get {
				// The id joins the Java field name and its JNI type signature; _members uses this
				// pair to locate the field on the class.
				const string __id = "acClearPIN.Ljava/lang/String;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetObjectValue yields a local reference, and TransferLocalRef hands it to
				// GetString, which takes care of releasing it after converting the Java string.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "acClearPIN.Ljava/lang/String;";
			
				// NewString makes a local reference; once SetValue has stored it, the Java field
				// keeps the object, so the finally can delete the local reference even if SetValue
				// throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.structs']/class[@name='GEDI_KMS_st_Control']/field[@name='bVersion']"
		[Register ("bVersion")]
		public sbyte BVersion {
			get {
				const string __id = "bVersion.B";
			
				// A JNI "B" field is a signed 8-bit Java byte, so values run from -128 to 127; a
				// stored bit pattern 0xFF reads back as -1.
				return _members.InstanceFields.GetSByteValue (__id, this);
			}
			set {
				const string __id = "bVersion.B";
			
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.structs']/class[@name='GEDI_KMS_st_Control']/field[@name='boAutoEnd']"
		[Register ("boAutoEnd")]
		public bool BoAutoEnd {
			get {
				const string __id = "boAutoEnd.Z";
			
				// "Z" is the JNI boolean signature, read and written as a managed bool.
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "boAutoEnd.Z";
			
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.structs']/class[@name='GEDI_KMS_st_Control']/field[@name='boClearSingle']"
		[Register ("boClearSingle")]
		public bool BoClearSingle {
			get {
				const string __id = "boClearSingle.Z";
			
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "boClearSingle.Z";
			
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.structs']/class[@name='GEDI_KMS_st_Control']/field[@name='boNullPIN']"
		[Register ("boNullPIN")]
		public bool BoNullPIN {
			get {
				const string __id = "boNullPIN.Z";
			
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "boNullPIN.Z";
			
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.structs']/class[@name='GEDI_KMS_st_Control']/field[@name='cb']"
		[Register ("cb")]
		public BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_Control.ICallbacks Cb {
			get {
				const string __id = "cb.Lbr/com/cyvinix/gedi/structs/GEDI_KMS_st_Control$Callbacks;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetObject returns the managed wrapper already tied to this Java object if one
				// exists; otherwise it creates one, which for an interface type is the invoker
				// named in ICallbacks' Register attribute.
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_Control.ICallbacks> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "cb.Lbr/com/cyvinix/gedi/structs/GEDI_KMS_st_Control$Callbacks;";
			
				// ToLocalJniHandle gives a fresh local reference to the value's Java peer, which
				// the finally below deletes after the field has been set.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.structs']/class[@name='GEDI_KMS_st_Control']/field[@name='uiEventTimeout']"
		[Register ("uiEventTimeout")]
		public int UiEventTimeout {
			get {
				const string __id = "uiEventTimeout.I";
			
				// "I" is a signed 32-bit Java int, so the property holds only Int32 values, from
				// -2147483648 to 2147483647.
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "uiEventTimeout.I";
			
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.structs']/class[@name='GEDI_KMS_st_Control']/field[@name='uiGlobalTimeout']"
		[Register ("uiGlobalTimeout")]
		public int UiGlobalTimeout {
			get {
				const string __id = "uiGlobalTimeout.I";
			
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "uiGlobalTimeout.I";
			
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.structs']/class[@name='GEDI_KMS_st_Control']/field[@name='uiMaxPINLen']"
		[Register ("uiMaxPINLen")]
		public int UiMaxPINLen {
			get {
				const string __id = "uiMaxPINLen.I";
			
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "uiMaxPINLen.I";
			
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.structs']/class[@name='GEDI_KMS_st_Control']/field[@name='uiMinPINLen']"
		[Register ("uiMinPINLen")]
		public int UiMinPINLen {
			get {
				const string __id = "uiMinPINLen.I";
			
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "uiMinPINLen.I";
			
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// Handle of the Java class that _members resolved from the registered class path.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These three overrides report this binding's Java class and managed type to the
		/// Java.Lang.Object base, which uses them when it dispatches member calls.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer tells the
		/// wrapper whether it takes over the given reference.
		/// </summary>
		protected GEDI_KMS_st_Control (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='br.com.cyvinix.gedi.structs']/class[@name='GEDI_KMS_st_Control']/constructor[@name='GEDI_KMS_st_Control' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GEDI_KMS_st_Control () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached, for example when the
			// runtime builds this wrapper for an existing instance, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				// StartCreateInstance creates the Java object for this wrapper's runtime type.
				// SetHandle must run before FinishCreateInstance so that this wrapper already owns
				// the new reference while the constructor finishes.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='br.com.cyvinix.gedi.structs']/class[@name='GEDI_KMS_st_Control']/constructor[@name='GEDI_KMS_st_Control' and count(parameter)=9]"
		[Register (".ctor", "(BIIZZZIILbr/com/cyvinix/gedi/structs/GEDI_KMS_st_Control$Callbacks;)V", "")]
		public unsafe GEDI_KMS_st_Control (sbyte bVersion, int uiMinPINLen, int uiMaxPINLen, bool boNullPIN, bool boClearSingle, bool boAutoEnd, int uiEventTimeout, int uiGlobalTimeout, BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_Control.ICallbacks cb) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(BIIZZZIILbr/com/cyvinix/gedi/structs/GEDI_KMS_st_Control$Callbacks;)V";
			try {
				// The nine argument slots live on the stack for the duration of the call only,
				// which is enough because the Java constructor receives them as values.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (bVersion);
				__args [1] = new JniArgumentValue (uiMinPINLen);
				__args [2] = new JniArgumentValue (uiMaxPINLen);
				__args [3] = new JniArgumentValue (boNullPIN);
				__args [4] = new JniArgumentValue (boClearSingle);
				__args [5] = new JniArgumentValue (boAutoEnd);
				__args [6] = new JniArgumentValue (uiEventTimeout);
				__args [7] = new JniArgumentValue (uiGlobalTimeout);
				// A null cb is passed as a zero handle, so the Java field starts out null.
				__args [8] = new JniArgumentValue ((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps cb's managed object reachable until after the JNI call, so its handle
				// stays valid while Java uses it.
				global::System.GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// Shared by every instance and by all accessors; it binds the Java class path to this
		/// managed type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/structs/GEDI_KMS_st_Control", typeof (GEDI_KMS_st_Control));
		// Metadata.xml XPath interface reference: path="/api/package[@name='br.com.cyvinix.gedi.structs']/class[@name='GEDI_KMS_st_Control']/interface[@name='GEDI_KMS_st_Control.Callbacks']"
		[Register ("br/com/cyvinix/gedi/structs/GEDI_KMS_st_Control$Callbacks", "", "BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_Control/ICallbacksInvoker")]
		public interface ICallbacks : IJavaObject, IDisposable {
			/// <summary>
			/// Links Java's onKeyPress and its signature to the handler getter that supplies the
			/// native entry point when Java calls a managed implementation.
			/// </summary>
			[Register("onKeyPress", "(Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_Key;)V", "GetOnKeyPress_Lbr_com_cyvinix_gedi_enums_GEDI_KBD_e_Key_Handler:BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_Control/ICallbacksInvoker, TSG800")]
			void OnKeyPress (BR.Com.Cyvinix.Gedi.Enums.GEDI_KBD_e_Key p0);

			/// <summary>
			/// "()Z" means no arguments and a boolean result.
			/// </summary>
			[Register("testCancel", "()Z", "GetTestCancelHandler:BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_Control/ICallbacksInvoker, TSG800")]
			bool TestCancel ();

		}

		/// <summary>
		/// Wraps a Java object that implements the Callbacks interface so managed code can call it
		/// through ICallbacks.
		/// </summary>
		[global::Android.Runtime.Register ("br/com/cyvinix/gedi/structs/GEDI_KMS_st_Control$Callbacks", DoNotGenerateAcw=true)]
		internal class ICallbacksInvoker : global::Java.Lang.Object, ICallbacks {
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("br/com/cyvinix/gedi/structs/GEDI_KMS_st_Control$Callbacks", typeof (ICallbacksInvoker));

			/// <summary>
			/// Per-instance global reference to the wrapped object's runtime class; method IDs are
			/// looked up on this class rather than on the interface.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The Callbacks interface class itself, used only by Validate to type-check handles.
			/// </summary>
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

			public static ICallbacks GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ICallbacks> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs before the base constructor, so a handle whose object does not implement
				// Callbacks throws InvalidCastException and is never wrapped.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "br.com.cyvinix.gedi.structs.GEDI_KMS_st_Control.Callbacks"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The global class reference is deleted once and then zeroed, so a second Dispose
				// does not delete it again.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ICallbacksInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is promoted to a global one so
				// it remains valid beyond the current JNI call, and the local reference is then
				// released.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached so the native delegate is created only on the first request.
			/// </summary>
			static Delegate cb_onKeyPress_Lbr_com_cyvinix_gedi_enums_GEDI_KBD_e_Key_;
#pragma warning disable 0169
			static Delegate GetOnKeyPress_Lbr_com_cyvinix_gedi_enums_GEDI_KBD_e_Key_Handler ()
			{
				if (cb_onKeyPress_Lbr_com_cyvinix_gedi_enums_GEDI_KBD_e_Key_ == null)
					cb_onKeyPress_Lbr_com_cyvinix_gedi_enums_GEDI_KBD_e_Key_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnKeyPress_Lbr_com_cyvinix_gedi_enums_GEDI_KBD_e_Key_);
				return cb_onKeyPress_Lbr_com_cyvinix_gedi_enums_GEDI_KBD_e_Key_;
			}

			static void n_OnKeyPress_Lbr_com_cyvinix_gedi_enums_GEDI_KBD_e_Key_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Entry point from Java. Both references belong to the JNI caller, hence
				// DoNotTransfer, and the call is then passed to the managed object behind
				// native__this.
				ICallbacks __this = global::Java.Lang.Object.GetObject<ICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				BR.Com.Cyvinix.Gedi.Enums.GEDI_KBD_e_Key p0 = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_KBD_e_Key> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnKeyPress (p0);
			}
#pragma warning restore 0169

			IntPtr id_onKeyPress_Lbr_com_cyvinix_gedi_enums_GEDI_KBD_e_Key_;
			public unsafe void OnKeyPress (BR.Com.Cyvinix.Gedi.Enums.GEDI_KBD_e_Key p0)
			{
				// The method ID is resolved on the first call and cached per instance; it depends
				// on class_ref, which the constructor set.
				if (id_onKeyPress_Lbr_com_cyvinix_gedi_enums_GEDI_KBD_e_Key_ == IntPtr.Zero)
					id_onKeyPress_Lbr_com_cyvinix_gedi_enums_GEDI_KBD_e_Key_ = JNIEnv.GetMethodID (class_ref, "onKeyPress", "(Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_Key;)V");
				JValue* __args = stackalloc JValue [1];
				// A null key is passed to Java as a zero handle.
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onKeyPress_Lbr_com_cyvinix_gedi_enums_GEDI_KBD_e_Key_, __args);
			}

			static Delegate cb_testCancel;
#pragma warning disable 0169
			static Delegate GetTestCancelHandler ()
			{
				if (cb_testCancel == null)
					cb_testCancel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_TestCancel);
				return cb_testCancel;
			}

			static bool n_TestCancel (IntPtr jnienv, IntPtr native__this)
			{
				// Finds the managed implementer of native__this and returns its bool result to
				// Java as a JNI boolean.
				ICallbacks __this = global::Java.Lang.Object.GetObject<ICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.TestCancel ();
			}
#pragma warning restore 0169

			IntPtr id_testCancel;
			public bool TestCancel ()
			{
				// Resolved on the first call on this instance and reused afterwards; the call
				// returns the Java object's boolean result.
				if (id_testCancel == IntPtr.Zero)
					id_testCancel = JNIEnv.GetMethodID (class_ref, "testCancel", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_testCancel);
			}

		}

	}
}
