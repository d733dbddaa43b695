/*
 * Exposes a Java keypad class to .NET and lets managed subclasses stand in for it. Each static
 * property reads or writes a Java static int field by name on every access. Each virtual method
 * packs its arguments into a JNI argument block, calls the Java method through the shared
 * peer-member table `_members`, and wraps any returned object reference. Each overridable method
 * is paired with a lazily cached delegate and an `n_` entry point, so Java calls on a managed
 * subclass reach the C# override. `KBDInvoker` wraps Java instances that have no managed subclass,
 * and it supplies the one abstract member, `Set`.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BR.Com.Cyvinix.Gedi {
	// Metadata.xml XPath class reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KBD']"
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/KBD", DoNotGenerateAcw=true)]
	public abstract class KBD : global::Java.Lang.Object, global::BR.Com.Cyvinix.Gedi.Interfaces.IKBD {
		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KBD']/field[@name='KEY_ASTERISK']"
		[Register ("KEY_ASTERISK")]
		public static int KeyAsterisk {
			// Reads the Java static field on every access; nothing is cached on the managed side,
			// so a change made in Java is seen at once.
			get {
				// The lookup key is the Java field name plus its JNI type signature after the dot,
				// where `I` means a 32-bit int; the other key properties below use the same
				// pattern with their own field names.
				return _members.StaticFields.GetInt32Value ("KEY_ASTERISK.I");
			}
			// Assigning writes straight into the Java class's static field, so the new value is
			// seen by all Java and managed code in the process, not only by this wrapper.
			set {
				_members.StaticFields.SetValue ("KEY_ASTERISK.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KBD']/field[@name='KEY_CANCEL']"
		[Register ("KEY_CANCEL")]
		public static int KeyCancel {
			get {
				return _members.StaticFields.GetInt32Value ("KEY_CANCEL.I");
			}
			set {
				_members.StaticFields.SetValue ("KEY_CANCEL.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KBD']/field[@name='KEY_CLEAR']"
		[Register ("KEY_CLEAR")]
		public static int KeyClear {
			get {
				return _members.StaticFields.GetInt32Value ("KEY_CLEAR.I");
			}
			set {
				_members.StaticFields.SetValue ("KEY_CLEAR.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KBD']/field[@name='KEY_DOT']"
		[Register ("KEY_DOT")]
		public static int KeyDot {
			get {
				return _members.StaticFields.GetInt32Value ("KEY_DOT.I");
			}
			set {
				_members.StaticFields.SetValue ("KEY_DOT.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KBD']/field[@name='KEY_DOWN']"
		[Register ("KEY_DOWN")]
		public static int KeyDown {
			get {
				return _members.StaticFields.GetInt32Value ("KEY_DOWN.I");
			}
			set {
				_members.StaticFields.SetValue ("KEY_DOWN.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KBD']/field[@name='KEY_ENTER']"
		[Register ("KEY_ENTER")]
		public static int KeyEnter {
			get {
				return _members.StaticFields.GetInt32Value ("KEY_ENTER.I");
			}
			set {
				_members.StaticFields.SetValue ("KEY_ENTER.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KBD']/field[@name='KEY_F1']"
		[Register ("KEY_F1")]
		public static int KeyF1 {
			get {
				return _members.StaticFields.GetInt32Value ("KEY_F1.I");
			}
			set {
				_members.StaticFields.SetValue ("KEY_F1.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KBD']/field[@name='KEY_F2']"
		[Register ("KEY_F2")]
		public static int KeyF2 {
			get {
				return _members.StaticFields.GetInt32Value ("KEY_F2.I");
			}
			set {
				_members.StaticFields.SetValue ("KEY_F2.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KBD']/field[@name='KEY_F3']"
		[Register ("KEY_F3")]
		public static int KeyF3 {
			get {
				return _members.StaticFields.GetInt32Value ("KEY_F3.I");
			}
			set {
				_members.StaticFields.SetValue ("KEY_F3.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KBD']/field[@name='KEY_F4']"
		[Register ("KEY_F4")]
		public static int KeyF4 {
			get {
				return _members.StaticFields.GetInt32Value ("KEY_F4.I");
			}
			set {
				_members.StaticFields.SetValue ("KEY_F4.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KBD']/field[@name='KEY_INVALID']"
		[Register ("KEY_INVALID")]
		public static int KeyInvalid {
			// Follows the same read-through pattern as the other keys; the value comes from the
			// Java class rather than from a constant.
			get {
				return _members.StaticFields.GetInt32Value ("KEY_INVALID.I");
			}
			set {
				_members.StaticFields.SetValue ("KEY_INVALID.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KBD']/field[@name='KEY_NONE']"
		[Register ("KEY_NONE")]
		public static int KeyNone {
			get {
				return _members.StaticFields.GetInt32Value ("KEY_NONE.I");
			}
			set {
				_members.StaticFields.SetValue ("KEY_NONE.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KBD']/field[@name='KEY_NUM0']"
		[Register ("KEY_NUM0")]
		public static int KeyNum0 {
			get {
				return _members.StaticFields.GetInt32Value ("KEY_NUM0.I");
			}
			set {
				_members.StaticFields.SetValue ("KEY_NUM0.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KBD']/field[@name='KEY_NUM1']"
		[Register ("KEY_NUM1")]
		public static int KeyNum1 {
			get {
				return _members.StaticFields.GetInt32Value ("KEY_NUM1.I");
			}
			set {
				_members.StaticFields.SetValue ("KEY_NUM1.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KBD']/field[@name='KEY_NUM2']"
		[Register ("KEY_NUM2")]
		public static int KeyNum2 {
			get {
				return _members.StaticFields.GetInt32Value ("KEY_NUM2.I");
			}
			set {
				_members.StaticFields.SetValue ("KEY_NUM2.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KBD']/field[@name='KEY_NUM3']"
		[Register ("KEY_NUM3")]
		public static int KeyNum3 {
			get {
				return _members.StaticFields.GetInt32Value ("KEY_NUM3.I");
			}
			set {
				_members.StaticFields.SetValue ("KEY_NUM3.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KBD']/field[@name='KEY_NUM4']"
		[Register ("KEY_NUM4")]
		public static int KeyNum4 {
			get {
				return _members.StaticFields.GetInt32Value ("KEY_NUM4.I");
			}
			set {
				_members.StaticFields.SetValue ("KEY_NUM4.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KBD']/field[@name='KEY_NUM5']"
		[Register ("KEY_NUM5")]
		public static int KeyNum5 {
			get {
				return _members.StaticFields.GetInt32Value ("KEY_NUM5.I");
			}
			set {
				_members.StaticFields.SetValue ("KEY_NUM5.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KBD']/field[@name='KEY_NUM6']"
		[Register ("KEY_NUM6")]
		public static int KeyNum6 {
			get {
				return _members.StaticFields.GetInt32Value ("KEY_NUM6.I");
			}
			set {
				_members.StaticFields.SetValue ("KEY_NUM6.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KBD']/field[@name='KEY_NUM7']"
		[Register ("KEY_NUM7")]
		public static int KeyNum7 {
			get {
				return _members.StaticFields.GetInt32Value ("KEY_NUM7.I");
			}
			set {
				_members.StaticFields.SetValue ("KEY_NUM7.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KBD']/field[@name='KEY_NUM8']"
		[Register ("KEY_NUM8")]
		public static int KeyNum8 {
			get {
				return _members.StaticFields.GetInt32Value ("KEY_NUM8.I");
			}
			set {
				_members.StaticFields.SetValue ("KEY_NUM8.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KBD']/field[@name='KEY_NUM9']"
		[Register ("KEY_NUM9")]
		public static int KeyNum9 {
			get {
				return _members.StaticFields.GetInt32Value ("KEY_NUM9.I");
			}
			set {
				_members.StaticFields.SetValue ("KEY_NUM9.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KBD']/field[@name='KEY_POWER']"
		[Register ("KEY_POWER")]
		public static int KeyPower {
			get {
				return _members.StaticFields.GetInt32Value ("KEY_POWER.I");
			}
			set {
				_members.StaticFields.SetValue ("KEY_POWER.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KBD']/field[@name='KEY_SHIFT']"
		[Register ("KEY_SHIFT")]
		public static int KeyShift {
			get {
				return _members.StaticFields.GetInt32Value ("KEY_SHIFT.I");
			}
			set {
				_members.StaticFields.SetValue ("KEY_SHIFT.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KBD']/field[@name='KEY_UNKNOWN']"
		[Register ("KEY_UNKNOWN")]
		public static int KeyUnknown {
			get {
				return _members.StaticFields.GetInt32Value ("KEY_UNKNOWN.I");
			}
			set {
				_members.StaticFields.SetValue ("KEY_UNKNOWN.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KBD']/field[@name='KEY_UP']"
		[Register ("KEY_UP")]
		public static int KeyUp {
			get {
				return _members.StaticFields.GetInt32Value ("KEY_UP.I");
			}
			set {
				_members.StaticFields.SetValue ("KEY_UP.I", value);
			}
		}
		/// <summary>
		/// This table is shared by all static and instance members here and resolves field and
		/// method IDs by the "name.signature" strings they pass; it is built once, when the type is
		/// first used.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/KBD", typeof (KBD));
		/// <summary>
		/// Gives the raw JNI class handle; it belongs to `_members` and stays valid only as long as
		/// that table does.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the KBD table makes the inherited `Java.Lang.Object` machinery resolve members
		/// against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Paired with `ThresholdType`; the base object uses the two to decide between virtual and
		/// non-virtual JNI dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// When the runtime type of `this` is exactly `KBD`'s managed peer type, calls dispatch
		/// virtually. A managed subclass gets a non-virtual call to KBD's Java method instead, so
		/// `base.Get(...)` in an override does not loop back into itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped; `transfer` says whether this wrapper takes
		/// over, copies or leaves the given reference.
		/// </summary>
		protected KBD (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KBD']/constructor[@name='KBD' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe KBD () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object already exists, for example when Java
			// constructed it and is activating the managed peer, so creating a second one would
			// orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// Passing `GetType()` lets a managed subclass build its own Java class instance
			// instead of a plain KBD.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Takes ownership of the local reference returned by the constructor call; this must
			// happen before `FinishCreateInstance`, which needs `this` to have a valid handle.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Holds the marshalling delegate for the two-argument `Get`, created on first request and
		/// reused afterwards.
		/// </summary>
		static Delegate cb_Get_IZ;
#pragma warning disable 0169
		/// <summary>
		/// The `Register` attribute on `Get` names this method, so the runtime calls it when it
		/// binds a Java override of `Get` to managed code.
		/// </summary>
		static Delegate GetGet_IZHandler ()
		{
			if (cb_Get_IZ == null)
				cb_Get_IZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool, IntPtr>) n_Get_IZ);
			return cb_Get_IZ;
		}

		/// <summary>
		/// Entry point from Java: it finds the managed object behind `native__this` without taking
		/// ownership of that reference and calls its possibly overridden `Get`.
		/// </summary>
		static IntPtr n_Get_IZ (IntPtr jnienv, IntPtr native__this, int uiTimeout, bool boClearBuffer)
		{
			global::BR.Com.Cyvinix.Gedi.KBD __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.KBD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new local JNI reference, which Java then owns as
			// the return value.
			return JNIEnv.ToLocalJniHandle (__this.Get (uiTimeout, boClearBuffer));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KBD']/method[@name='Get' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("Get", "(IZ)Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_Key;", "GetGet_IZHandler")]
		public virtual unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KBD_e_Key Get (int uiTimeout, bool boClearBuffer)
		{
			const string __id = "Get.(IZ)Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_Key;";

			// Two slots, one for each Java parameter in declared order; the order must match the
			// `(IZ)` signature or the call receives mismatched values.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (uiTimeout);
			__args [1] = new JniArgumentValue (boClearBuffer);
			// Dispatches virtually or non-virtually according to the threshold check described
			// above.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// `TransferLocalRef` hands the returned local reference to the wrapper, so no separate
			// delete is needed.
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KBD_e_Key> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the three-argument `Get` callback, filled in the same lazy way as
		/// `cb_Get_IZ`.
		/// </summary>
		static Delegate cb_Get_arrayIIZ;
#pragma warning disable 0169
		static Delegate GetGet_arrayIIZHandler ()
		{
			if (cb_Get_arrayIIZ == null)
				cb_Get_arrayIIZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, bool, int>) n_Get_arrayIIZ);
			return cb_Get_arrayIIZ;
		}

		/// <summary>
		/// Java hands over its own int array, so the override works on a managed copy that must be
		/// copied back afterwards.
		/// </summary>
		static int n_Get_arrayIIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, int timeout, bool clearBuffer)
		{
			global::BR.Com.Cyvinix.Gedi.KBD __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.KBD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java array's elements into a new managed `int[]`; changes to that copy do
			// not reach Java by themselves.
			int[] key = (int[]) JNIEnv.GetArray (native_key, JniHandleOwnership.DoNotTransfer, typeof (int));
			int __ret = __this.Get (key, timeout, clearBuffer);
			// Writes the override's changes back into the caller's Java array, so values it
			// stores, for example in `key[0]`, are visible to Java; a null array skips this step.
			if (key != null)
				JNIEnv.CopyArray (key, native_key);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KBD']/method[@name='Get' and count(parameter)=3 and parameter[1][@type='int[]'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[Register ("Get", "([IIZ)I", "GetGet_arrayIIZHandler")]
		public virtual unsafe int Get (int[] key, int timeout, bool clearBuffer)
		{
			// Java `int[]`, `int`, `boolean` in, `int` out.
			const string __id = "Get.([IIZ)I";

			// Makes a Java array holding a copy of `key`; the Java method fills this copy, not the
			// managed array.
			IntPtr native_key = JNIEnv.NewArray (key);
			// The `finally` block runs even when the Java call throws, so the copy-back and the
			// reference release are not skipped.
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (timeout);
				__args [2] = new JniArgumentValue (clearBuffer);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// A null `key` skips both the copy-back and the delete.
				if (key != null) {
					// Copies the Java array back into `key`. For example, with `key = new int[1]`,
					// whatever value the Java side wrote to element 0 ends up in `key[0]` after
					// the call returns.
					JNIEnv.CopyArray (native_key, key);
					// Frees the local reference right away instead of leaving it to the
					// surrounding JNI frame.
					JNIEnv.DeleteLocalRef (native_key);
				}
			}
		}

		static Delegate cb_PowerKeyModeGet;
#pragma warning disable 0169
		/// <summary>
		/// Named in `PowerKeyModeGet`'s `Register` attribute and works the same way as the other
		/// handler getters.
		/// </summary>
		static Delegate GetPowerKeyModeGetHandler ()
		{
			if (cb_PowerKeyModeGet == null)
				cb_PowerKeyModeGet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_PowerKeyModeGet);
			return cb_PowerKeyModeGet;
		}

		/// <summary>
		/// Converts the managed override's enum wrapper to a local JNI reference for the Java
		/// caller.
		/// </summary>
		static IntPtr n_PowerKeyModeGet (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.KBD __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.KBD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PowerKeyModeGet ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KBD']/method[@name='PowerKeyModeGet' and count(parameter)=0]"
		[Register ("PowerKeyModeGet", "()Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_PowerKeyMode;", "GetPowerKeyModeGetHandler")]
		public virtual unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KBD_e_PowerKeyMode PowerKeyModeGet ()
		{
			const string __id = "PowerKeyModeGet.()Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_PowerKeyMode;";
			// Passes `null` as the argument block because the Java method takes no parameters.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KBD_e_PowerKeyMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_PowerKeyModeSet_Lbr_com_cyvinix_gedi_enums_GEDI_KBD_e_PowerKeyMode_;
#pragma warning disable 0169
		static Delegate GetPowerKeyModeSet_Lbr_com_cyvinix_gedi_enums_GEDI_KBD_e_PowerKeyMode_Handler ()
		{
			if (cb_PowerKeyModeSet_Lbr_com_cyvinix_gedi_enums_GEDI_KBD_e_PowerKeyMode_ == null)
				cb_PowerKeyModeSet_Lbr_com_cyvinix_gedi_enums_GEDI_KBD_e_PowerKeyMode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PowerKeyModeSet_Lbr_com_cyvinix_gedi_enums_GEDI_KBD_e_PowerKeyMode_);
			return cb_PowerKeyModeSet_Lbr_com_cyvinix_gedi_enums_GEDI_KBD_e_PowerKeyMode_;
		}

		/// <summary>
		/// Receives the mode as a raw reference and wraps it without taking ownership, since the
		/// reference belongs to the Java caller.
		/// </summary>
		static void n_PowerKeyModeSet_Lbr_com_cyvinix_gedi_enums_GEDI_KBD_e_PowerKeyMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eMode)
		{
			global::BR.Com.Cyvinix.Gedi.KBD __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.KBD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KBD_e_PowerKeyMode eMode = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KBD_e_PowerKeyMode> (native_eMode, JniHandleOwnership.DoNotTransfer);
			__this.PowerKeyModeSet (eMode);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KBD']/method[@name='PowerKeyModeSet' and count(parameter)=1 and parameter[1][@type='br.com.cyvinix.gedi.enums.GEDI_KBD_e_PowerKeyMode']]"
		[Register ("PowerKeyModeSet", "(Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_PowerKeyMode;)V", "GetPowerKeyModeSet_Lbr_com_cyvinix_gedi_enums_GEDI_KBD_e_PowerKeyMode_Handler")]
		public virtual unsafe void PowerKeyModeSet (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KBD_e_PowerKeyMode eMode)
		{
			const string __id = "PowerKeyModeSet.(Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_PowerKeyMode;)V";

			var __args = stackalloc JniArgumentValue [1];
			// A null `eMode` is passed to Java as a null reference, not rejected; what Java does
			// with it is left to the Java method.
			__args [0] = new JniArgumentValue ((eMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eMode).Handle);
			// The void call returns nothing, so there is no reference to release.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_Scan;
#pragma warning disable 0169
		/// <summary>
		/// Delegate getter for `Scan`, registered by name in `Scan`'s attribute.
		/// </summary>
		static Delegate GetScanHandler ()
		{
			if (cb_Scan == null)
				cb_Scan = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Scan);
			return cb_Scan;
		}

		/// <summary>
		/// Returns the override's result as a local JNI reference owned by the Java caller.
		/// </summary>
		static IntPtr n_Scan (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.KBD __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.KBD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Scan ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KBD']/method[@name='Scan' and count(parameter)=0]"
		[Register ("Scan", "()Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_Key;", "GetScanHandler")]
		public virtual unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KBD_e_Key Scan ()
		{
			const string __id = "Scan.()Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_Key;";
			// Shares its return type with the two-argument `Get` but takes no timeout or clear
			// flag.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KBD_e_Key> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_SoundSet_ZII;
#pragma warning disable 0169
		static Delegate GetSoundSet_ZIIHandler ()
		{
			if (cb_SoundSet_ZII == null)
				cb_SoundSet_ZII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int, int>) n_SoundSet_ZII);
			return cb_SoundSet_ZII;
		}

		/// <summary>
		/// All three arguments are primitives and arrive already converted, so only `this` needs to
		/// be looked up.
		/// </summary>
		static void n_SoundSet_ZII (IntPtr jnienv, IntPtr native__this, bool boOnOff, int uiFreq, int uiDuration)
		{
			global::BR.Com.Cyvinix.Gedi.KBD __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.KBD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SoundSet (boOnOff, uiFreq, uiDuration);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KBD']/method[@name='SoundSet' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("SoundSet", "(ZII)V", "GetSoundSet_ZIIHandler")]
		public virtual unsafe void SoundSet (bool boOnOff, int uiFreq, int uiDuration)
		{
			// The `(ZII)V` signature means boolean, int, int, returning void; the three slots
			// below follow that order.
			const string __id = "SoundSet.(ZII)V";

			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (boOnOff);
			__args [1] = new JniArgumentValue (uiFreq);
			__args [2] = new JniArgumentValue (uiDuration);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback cache for the abstract `Set`; it is used when a managed subclass, or
		/// `KBDInvoker`, supplies the implementation Java calls.
		/// </summary>
		static Delegate cb_Set_Lbr_com_cyvinix_gedi_structs_GEDI_KBD_st_Info_;
#pragma warning disable 0169
		static Delegate GetSet_Lbr_com_cyvinix_gedi_structs_GEDI_KBD_st_Info_Handler ()
		{
			if (cb_Set_Lbr_com_cyvinix_gedi_structs_GEDI_KBD_st_Info_ == null)
				cb_Set_Lbr_com_cyvinix_gedi_structs_GEDI_KBD_st_Info_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Set_Lbr_com_cyvinix_gedi_structs_GEDI_KBD_st_Info_);
			return cb_Set_Lbr_com_cyvinix_gedi_structs_GEDI_KBD_st_Info_;
		}

		/// <summary>
		/// The `GEDI_KBD_st_Info` argument is wrapped without taking ownership, and the wrapper is
		/// passed to the managed `Set`.
		/// </summary>
		static void n_Set_Lbr_com_cyvinix_gedi_structs_GEDI_KBD_st_Info_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::BR.Com.Cyvinix.Gedi.KBD __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.KBD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KBD_st_Info p0 = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KBD_st_Info> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Set (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KBD']/method[@name='Set' and count(parameter)=1 and parameter[1][@type='br.com.cyvinix.gedi.structs.GEDI_KBD_st_Info']]"
		[Register ("Set", "(Lbr/com/cyvinix/gedi/structs/GEDI_KBD_st_Info;)V", "GetSet_Lbr_com_cyvinix_gedi_structs_GEDI_KBD_st_Info_Handler")]
		public abstract void Set (global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KBD_st_Info p0);
	}

	/// <summary>
	/// Registered to the same Java class as `KBD`, so a Java KBD reference whose concrete type has
	/// no managed binding can still be wrapped as a usable object.
	/// </summary>
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/KBD", DoNotGenerateAcw=true)]
	internal class KBDInvoker : KBD {
		/// <summary>
		/// Created by the runtime when it wraps such a Java reference; it has no constructor that
		/// creates a Java object.
		/// </summary>
		public KBDInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// `new` hides the base table so this type has its own threshold type; calls on an invoker
		/// then dispatch virtually to the Java object's actual class.
		/// </summary>
		internal new static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("br/com/cyvinix/gedi/KBD", typeof (KBDInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Because this returns the invoker's type, a call on an invoker always takes the virtual
		/// path and reaches the concrete Java implementation.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KBD']/method[@name='Set' and count(parameter)=1 and parameter[1][@type='br.com.cyvinix.gedi.structs.GEDI_KBD_st_Info']]"
		[Register ("Set", "(Lbr/com/cyvinix/gedi/structs/GEDI_KBD_st_Info;)V", "GetSet_Lbr_com_cyvinix_gedi_structs_GEDI_KBD_st_Info_Handler")]
		public override unsafe void Set (global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KBD_st_Info p0)
		{
			const string __id = "Set.(Lbr/com/cyvinix/gedi/structs/GEDI_KBD_st_Info;)V";

			var __args = stackalloc JniArgumentValue [1];
			// As with `PowerKeyModeSet`, a null `p0` becomes a Java null reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Uses the abstract-method call because `Set` has no body in KBD itself; the Java
			// object's concrete class supplies it.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Keeps the managed wrapper for `p0` alive until the call has finished, so its handle
			// cannot be collected and released while Java is still using it.
			GC.KeepAlive (p0);
		}
	}
}
