/*
 * Exposes a Java class to .NET. Each operation is a public virtual method that marshals its
 * arguments to JNI values and invokes the Java method by name and signature. It is paired with a
 * static n_ callback and a lazily cached delegate, which let Java reach a managed override through
 * the connector named in the Register attribute. All calls share one static _members cache of
 * class and member IDs. The byte-array overloads copy the arrays in both directions so that values
 * written by the callee reach the caller. The invoker subclass at the end gives the runtime a
 * concrete type for wrapping a Java instance of this abstract class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BR.Com.Cyvinix.Gedi {

	/// <summary>
	/// Abstract managed peer of the Java class of the same JNI name that also implements ICLOCK.
	/// DoNotGenerateAcw tells the build not to emit a Java callable wrapper for it, so the Java
	/// class named in the attribute must already exist.
	/// </summary>
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/CLOCK", DoNotGenerateAcw=true)]
	public abstract class CLOCK : global::Java.Lang.Object, global::BR.Com.Cyvinix.Gedi.Interfaces.ICLOCK {
		/// <summary>
		/// JNI class handle, read from the shared member cache so every caller uses the one class
		/// reference it holds.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's cache. CLOCKInvoker overrides this with its own cache, so calls on
		/// an invoker instance resolve through that type instead.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this lets the member cache choose between a virtual and a
		/// non-virtual Java call. An instance of a managed subclass that calls the base method then
		/// reaches the Java implementation instead of looping back into its own override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this peer takes ownership of
		/// that reference or only borrows it.
		/// </summary>
		protected CLOCK (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java instance with the no-argument constructor and binds it to this
		/// managed object.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		protected unsafe CLOCK () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle means a Java object is already bound, for example when the peer is
			// being created on behalf of an existing Java object. Returning here keeps a second
			// Java instance from being made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creation is split in two: StartCreateInstance makes the Java object for the actual
			// runtime type, SetHandle adopts the returned local reference, and
			// FinishCreateInstance runs the constructor once the peer is registered.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Same two-step creation as the default constructor, but it selects the Java constructor
		/// that takes a Context.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		protected unsafe CLOCK (global::Android.Content.Context mContext) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context is passed to Java as a null reference rather than failing on a
			// missing handle.
			__args [0] = new JniArgumentValue ((mContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mContext).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Reads and writes the Java instance field mContext directly, without going through any
		/// Java method.
		/// </summary>
		[global::Android.Runtime.Register ("mContext")]
		protected global::Android.Content.Context MContext {
			get {
				const string __id = "mContext.Landroid/content/Context;";
			try {
				// TransferLocalRef hands the local reference from the field read to the wrapper,
				// which then releases it. A null field comes back as null.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
			set {
				const string __id = "mContext.Landroid/content/Context;";
				// The setter makes a temporary local reference for the value, stores it in the
				// field, and deletes it in the finally block. The Java field keeps its own
				// reference, so the temporary one is not leaked even if SetValue throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}
		/// <summary>
		/// Cached delegate for the connector of RTCFGet(). It is built on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_RTCFGet;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given in the Register attribute on RTCFGet(),
		/// so renaming either side breaks the link.
		/// </summary>
		static Delegate GetRTCFGetHandler ()
		{
			if (cb_RTCFGet == null)
				cb_RTCFGet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_RTCFGet);
			return cb_RTCFGet;
		}

		/// <summary>
		/// Entered from Java: it looks up the managed peer without taking ownership of the borrowed
		/// this-reference and calls the virtual method. The result goes back as a new local
		/// reference, or zero for null.
		/// </summary>
		static IntPtr n_RTCFGet (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.CLOCK __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.CLOCK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RTCFGet ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the connector of the seven-array RTCFGet overload.
		/// </summary>
		static Delegate cb_RTCFGet_arrayBarrayBarrayBarrayBarrayBarrayBarrayB;
#pragma warning disable 0169
		static Delegate GetRTCFGet_arrayBarrayBarrayBarrayBarrayBarrayBarrayBHandler ()
		{
			if (cb_RTCFGet_arrayBarrayBarrayBarrayBarrayBarrayBarrayB == null)
				cb_RTCFGet_arrayBarrayBarrayBarrayBarrayBarrayBarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>) n_RTCFGet_arrayBarrayBarrayBarrayBarrayBarrayBarrayB);
			return cb_RTCFGet_arrayBarrayBarrayBarrayBarrayBarrayBarrayB;
		}

		/// <summary>
		/// Java passes seven byte arrays. Each one is copied into a managed array, the override
		/// fills them, and the contents are copied back. For example, if the override writes 5 into
		/// hour[0], the Java caller's hour array holds 5 afterwards. Null arrays are skipped during
		/// copy-back.
		/// </summary>
		static int n_RTCFGet_arrayBarrayBarrayBarrayBarrayBarrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_year, IntPtr native_month, IntPtr native_day, IntPtr native_hour, IntPtr native_minute, IntPtr native_second, IntPtr native_dayOfWeek)
		{
			global::BR.Com.Cyvinix.Gedi.CLOCK __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.CLOCK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] year = (byte[]) JNIEnv.GetArray (native_year, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] month = (byte[]) JNIEnv.GetArray (native_month, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] day = (byte[]) JNIEnv.GetArray (native_day, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] hour = (byte[]) JNIEnv.GetArray (native_hour, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] minute = (byte[]) JNIEnv.GetArray (native_minute, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] second = (byte[]) JNIEnv.GetArray (native_second, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] dayOfWeek = (byte[]) JNIEnv.GetArray (native_dayOfWeek, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.RTCFGet (year, month, day, hour, minute, second, dayOfWeek);
			if (year != null)
				JNIEnv.CopyArray (year, native_year);
			if (month != null)
				JNIEnv.CopyArray (month, native_month);
			if (day != null)
				JNIEnv.CopyArray (day, native_day);
			if (hour != null)
				JNIEnv.CopyArray (hour, native_hour);
			if (minute != null)
				JNIEnv.CopyArray (minute, native_minute);
			if (second != null)
				JNIEnv.CopyArray (second, native_second);
			if (dayOfWeek != null)
				JNIEnv.CopyArray (dayOfWeek, native_dayOfWeek);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java RTCFGet() and wraps the returned object as GEDI_CLOCK_st_RTC. The wrapper
		/// takes over the local reference, and a null Java result yields null.
		/// </summary>
		[global::Android.Runtime.Register ("RTCFGet", "()Lbr/com/cyvinix/gedi/structs/GEDI_CLOCK_st_RTC;", "GetRTCFGetHandler")]
		public virtual unsafe global::BR.Com.Cyvinix.Gedi.Structs.GEDI_CLOCK_st_RTC RTCFGet ()
		{
			const string __id = "RTCFGet.()Lbr/com/cyvinix/gedi/structs/GEDI_CLOCK_st_RTC;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Structs.GEDI_CLOCK_st_RTC> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Copies each managed array into a new Java array, passes the seven arrays, and returns
		/// the Java int result unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("RTCFGet", "([B[B[B[B[B[B[B)I", "GetRTCFGet_arrayBarrayBarrayBarrayBarrayBarrayBarrayBHandler")]
		public virtual unsafe int RTCFGet (byte[] year, byte[] month, byte[] day, byte[] hour, byte[] minute, byte[] second, byte[] dayOfWeek)
		{
			const string __id = "RTCFGet.([B[B[B[B[B[B[B)I";
			IntPtr native_year = JNIEnv.NewArray (year);
			IntPtr native_month = JNIEnv.NewArray (month);
			IntPtr native_day = JNIEnv.NewArray (day);
			IntPtr native_hour = JNIEnv.NewArray (hour);
			IntPtr native_minute = JNIEnv.NewArray (minute);
			IntPtr native_second = JNIEnv.NewArray (second);
			IntPtr native_dayOfWeek = JNIEnv.NewArray (dayOfWeek);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_year);
				__args [1] = new JniArgumentValue (native_month);
				__args [2] = new JniArgumentValue (native_day);
				__args [3] = new JniArgumentValue (native_hour);
				__args [4] = new JniArgumentValue (native_minute);
				__args [5] = new JniArgumentValue (native_second);
				__args [6] = new JniArgumentValue (native_dayOfWeek);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (year != null) {
					JNIEnv.CopyArray (native_year, year);
					JNIEnv.DeleteLocalRef (native_year);
				}
				if (month != null) {
					JNIEnv.CopyArray (native_month, month);
					JNIEnv.DeleteLocalRef (native_month);
				}
				if (day != null) {
					JNIEnv.CopyArray (native_day, day);
					JNIEnv.DeleteLocalRef (native_day);
				}
				if (hour != null) {
					JNIEnv.CopyArray (native_hour, hour);
					JNIEnv.DeleteLocalRef (native_hour);
				}
				if (minute != null) {
					JNIEnv.CopyArray (native_minute, minute);
					JNIEnv.DeleteLocalRef (native_minute);
				}
				if (second != null) {
					JNIEnv.CopyArray (native_second, second);
					JNIEnv.DeleteLocalRef (native_second);
				}
				if (dayOfWeek != null) {
					JNIEnv.CopyArray (native_dayOfWeek, dayOfWeek);
					JNIEnv.DeleteLocalRef (native_dayOfWeek);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the connector of RTCFSet taking a GEDI_CLOCK_st_RTC.
		/// </summary>
		static Delegate cb_RTCFSet_Lbr_com_cyvinix_gedi_structs_GEDI_CLOCK_st_RTC_;
#pragma warning disable 0169
		static Delegate GetRTCFSet_Lbr_com_cyvinix_gedi_structs_GEDI_CLOCK_st_RTC_Handler ()
		{
			if (cb_RTCFSet_Lbr_com_cyvinix_gedi_structs_GEDI_CLOCK_st_RTC_ == null)
				cb_RTCFSet_Lbr_com_cyvinix_gedi_structs_GEDI_CLOCK_st_RTC_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RTCFSet_Lbr_com_cyvinix_gedi_structs_GEDI_CLOCK_st_RTC_);
			return cb_RTCFSet_Lbr_com_cyvinix_gedi_structs_GEDI_CLOCK_st_RTC_;
		}

		/// <summary>
		/// Both the this-reference and the argument are borrowed from Java (DoNotTransfer), so the
		/// wrappers do not release them. The call has no return value to marshal back.
		/// </summary>
		static void n_RTCFSet_Lbr_com_cyvinix_gedi_structs_GEDI_CLOCK_st_RTC_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pstRTC)
		{
			global::BR.Com.Cyvinix.Gedi.CLOCK __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.CLOCK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BR.Com.Cyvinix.Gedi.Structs.GEDI_CLOCK_st_RTC pstRTC = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Structs.GEDI_CLOCK_st_RTC> (native_pstRTC, JniHandleOwnership.DoNotTransfer);
			__this.RTCFSet (pstRTC);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the wrapper's handle, or a null reference when pstRTC is null, to the void Java
		/// RTCFSet.
		/// </summary>
		[global::Android.Runtime.Register ("RTCFSet", "(Lbr/com/cyvinix/gedi/structs/GEDI_CLOCK_st_RTC;)V", "GetRTCFSet_Lbr_com_cyvinix_gedi_structs_GEDI_CLOCK_st_RTC_Handler")]
		public virtual unsafe void RTCFSet (global::BR.Com.Cyvinix.Gedi.Structs.GEDI_CLOCK_st_RTC pstRTC)
		{
			const string __id = "RTCFSet.(Lbr/com/cyvinix/gedi/structs/GEDI_CLOCK_st_RTC;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((pstRTC == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pstRTC).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the connector of the seven-byte RTCFSet overload.
		/// </summary>
		static Delegate cb_RTCFSet_BBBBBBB;
#pragma warning disable 0169
		static Delegate GetRTCFSet_BBBBBBBHandler ()
		{
			if (cb_RTCFSet_BBBBBBB == null)
				cb_RTCFSet_BBBBBBB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, sbyte, sbyte, sbyte, sbyte, sbyte, sbyte, int>) n_RTCFSet_BBBBBBB);
			return cb_RTCFSet_BBBBBBB;
		}

		/// <summary>
		/// Java bytes arrive as signed sbyte values and are handed straight to the override. The
		/// int it returns goes back to Java unchanged.
		/// </summary>
		static int n_RTCFSet_BBBBBBB (IntPtr jnienv, IntPtr native__this, sbyte year, sbyte month, sbyte day, sbyte hour, sbyte minute, sbyte second, sbyte dayOfWeek)
		{
			global::BR.Com.Cyvinix.Gedi.CLOCK __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.CLOCK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RTCFSet (year, month, day, hour, minute, second, dayOfWeek);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each value travels as a JNI byte, so the range is -128 to 127. A value such as 200 would
		/// have to be passed as the wrapped (sbyte)-56. The result is the Java int as-is.
		/// </summary>
		[global::Android.Runtime.Register ("RTCFSet", "(BBBBBBB)I", "GetRTCFSet_BBBBBBBHandler")]
		public virtual unsafe int RTCFSet (sbyte year, sbyte month, sbyte day, sbyte hour, sbyte minute, sbyte second, sbyte dayOfWeek)
		{
			const string __id = "RTCFSet.(BBBBBBB)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			__args [0] = new JniArgumentValue (year);
			__args [1] = new JniArgumentValue (month);
			__args [2] = new JniArgumentValue (day);
			__args [3] = new JniArgumentValue (hour);
			__args [4] = new JniArgumentValue (minute);
			__args [5] = new JniArgumentValue (second);
			__args [6] = new JniArgumentValue (dayOfWeek);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the connector of RTCGet(), built the same lazy way as the other
		/// handlers.
		/// </summary>
		static Delegate cb_RTCGet;
#pragma warning disable 0169
		static Delegate GetRTCGetHandler ()
		{
			if (cb_RTCGet == null)
				cb_RTCGet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_RTCGet);
			return cb_RTCGet;
		}

		/// <summary>
		/// Java-side entry for RTCGet(): it resolves the borrowed peer, calls the override, and
		/// returns its result as a new local reference.
		/// </summary>
		static IntPtr n_RTCGet (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.CLOCK __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.CLOCK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RTCGet ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Same marshalling as RTCFGet(), but it targets the Java method RTCGet. The wrapper owns
		/// the returned local reference.
		/// </summary>
		[global::Android.Runtime.Register ("RTCGet", "()Lbr/com/cyvinix/gedi/structs/GEDI_CLOCK_st_RTC;", "GetRTCGetHandler")]
		public virtual unsafe global::BR.Com.Cyvinix.Gedi.Structs.GEDI_CLOCK_st_RTC RTCGet ()
		{
			const string __id = "RTCGet.()Lbr/com/cyvinix/gedi/structs/GEDI_CLOCK_st_RTC;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Structs.GEDI_CLOCK_st_RTC> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the connector of the seven-array RTCGet overload.
		/// </summary>
		static Delegate cb_RTCGet_arrayBarrayBarrayBarrayBarrayBarrayBarrayB;
#pragma warning disable 0169
		static Delegate GetRTCGet_arrayBarrayBarrayBarrayBarrayBarrayBarrayBHandler ()
		{
			if (cb_RTCGet_arrayBarrayBarrayBarrayBarrayBarrayBarrayB == null)
				cb_RTCGet_arrayBarrayBarrayBarrayBarrayBarrayBarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>) n_RTCGet_arrayBarrayBarrayBarrayBarrayBarrayBarrayB);
			return cb_RTCGet_arrayBarrayBarrayBarrayBarrayBarrayBarrayB;
		}

		/// <summary>
		/// Round-trips the seven arrays as the RTCFGet array callback does, so any element the
		/// override writes is visible to the Java caller once this returns.
		/// </summary>
		static int n_RTCGet_arrayBarrayBarrayBarrayBarrayBarrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_year, IntPtr native_month, IntPtr native_day, IntPtr native_hour, IntPtr native_minute, IntPtr native_second, IntPtr native_dayOfWeek)
		{
			global::BR.Com.Cyvinix.Gedi.CLOCK __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.CLOCK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] year = (byte[]) JNIEnv.GetArray (native_year, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] month = (byte[]) JNIEnv.GetArray (native_month, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] day = (byte[]) JNIEnv.GetArray (native_day, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] hour = (byte[]) JNIEnv.GetArray (native_hour, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] minute = (byte[]) JNIEnv.GetArray (native_minute, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] second = (byte[]) JNIEnv.GetArray (native_second, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] dayOfWeek = (byte[]) JNIEnv.GetArray (native_dayOfWeek, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.RTCGet (year, month, day, hour, minute, second, dayOfWeek);
			if (year != null)
				JNIEnv.CopyArray (year, native_year);
			if (month != null)
				JNIEnv.CopyArray (month, native_month);
			if (day != null)
				JNIEnv.CopyArray (day, native_day);
			if (hour != null)
				JNIEnv.CopyArray (hour, native_hour);
			if (minute != null)
				JNIEnv.CopyArray (minute, native_minute);
			if (second != null)
				JNIEnv.CopyArray (second, native_second);
			if (dayOfWeek != null)
				JNIEnv.CopyArray (dayOfWeek, native_dayOfWeek);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Copies the arrays out and back like the RTCFGet array overload. A maintainer adding a
		/// parameter must extend the NewArray step, the argument slots and the finally block
		/// together, or values are lost and references leak.
		/// </summary>
		[global::Android.Runtime.Register ("RTCGet", "([B[B[B[B[B[B[B)I", "GetRTCGet_arrayBarrayBarrayBarrayBarrayBarrayBarrayBHandler")]
		public virtual unsafe int RTCGet (byte[] year, byte[] month, byte[] day, byte[] hour, byte[] minute, byte[] second, byte[] dayOfWeek)
		{
			const string __id = "RTCGet.([B[B[B[B[B[B[B)I";
			IntPtr native_year = JNIEnv.NewArray (year);
			IntPtr native_month = JNIEnv.NewArray (month);
			IntPtr native_day = JNIEnv.NewArray (day);
			IntPtr native_hour = JNIEnv.NewArray (hour);
			IntPtr native_minute = JNIEnv.NewArray (minute);
			IntPtr native_second = JNIEnv.NewArray (second);
			IntPtr native_dayOfWeek = JNIEnv.NewArray (dayOfWeek);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_year);
				__args [1] = new JniArgumentValue (native_month);
				__args [2] = new JniArgumentValue (native_day);
				__args [3] = new JniArgumentValue (native_hour);
				__args [4] = new JniArgumentValue (native_minute);
				__args [5] = new JniArgumentValue (native_second);
				__args [6] = new JniArgumentValue (native_dayOfWeek);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (year != null) {
					JNIEnv.CopyArray (native_year, year);
					JNIEnv.DeleteLocalRef (native_year);
				}
				if (month != null) {
					JNIEnv.CopyArray (native_month, month);
					JNIEnv.DeleteLocalRef (native_month);
				}
				if (day != null) {
					JNIEnv.CopyArray (native_day, day);
					JNIEnv.DeleteLocalRef (native_day);
				}
				if (hour != null) {
					JNIEnv.CopyArray (native_hour, hour);
					JNIEnv.DeleteLocalRef (native_hour);
				}
				if (minute != null) {
					JNIEnv.CopyArray (native_minute, minute);
					JNIEnv.DeleteLocalRef (native_minute);
				}
				if (second != null) {
					JNIEnv.CopyArray (native_second, second);
					JNIEnv.DeleteLocalRef (native_second);
				}
				if (dayOfWeek != null) {
					JNIEnv.CopyArray (native_dayOfWeek, dayOfWeek);
					JNIEnv.DeleteLocalRef (native_dayOfWeek);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the connector of RTCSet taking a GEDI_CLOCK_st_RTC.
		/// </summary>
		static Delegate cb_RTCSet_Lbr_com_cyvinix_gedi_structs_GEDI_CLOCK_st_RTC_;
#pragma warning disable 0169
		static Delegate GetRTCSet_Lbr_com_cyvinix_gedi_structs_GEDI_CLOCK_st_RTC_Handler ()
		{
			if (cb_RTCSet_Lbr_com_cyvinix_gedi_structs_GEDI_CLOCK_st_RTC_ == null)
				cb_RTCSet_Lbr_com_cyvinix_gedi_structs_GEDI_CLOCK_st_RTC_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RTCSet_Lbr_com_cyvinix_gedi_structs_GEDI_CLOCK_st_RTC_);
			return cb_RTCSet_Lbr_com_cyvinix_gedi_structs_GEDI_CLOCK_st_RTC_;
		}

		/// <summary>
		/// Both references are borrowed from Java and not released here. The void override is
		/// called with the wrapped argument.
		/// </summary>
		static void n_RTCSet_Lbr_com_cyvinix_gedi_structs_GEDI_CLOCK_st_RTC_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stRTC)
		{
			global::BR.Com.Cyvinix.Gedi.CLOCK __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.CLOCK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BR.Com.Cyvinix.Gedi.Structs.GEDI_CLOCK_st_RTC stRTC = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Structs.GEDI_CLOCK_st_RTC> (native_stRTC, JniHandleOwnership.DoNotTransfer);
			__this.RTCSet (stRTC);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends stRTC's handle, or a null reference for null, to the void Java RTCSet.
		/// </summary>
		[global::Android.Runtime.Register ("RTCSet", "(Lbr/com/cyvinix/gedi/structs/GEDI_CLOCK_st_RTC;)V", "GetRTCSet_Lbr_com_cyvinix_gedi_structs_GEDI_CLOCK_st_RTC_Handler")]
		public virtual unsafe void RTCSet (global::BR.Com.Cyvinix.Gedi.Structs.GEDI_CLOCK_st_RTC stRTC)
		{
			const string __id = "RTCSet.(Lbr/com/cyvinix/gedi/structs/GEDI_CLOCK_st_RTC;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((stRTC == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stRTC).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the connector of the seven-byte RTCSet overload.
		/// </summary>
		static Delegate cb_RTCSet_BBBBBBB;
#pragma warning disable 0169
		static Delegate GetRTCSet_BBBBBBBHandler ()
		{
			if (cb_RTCSet_BBBBBBB == null)
				cb_RTCSet_BBBBBBB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, sbyte, sbyte, sbyte, sbyte, sbyte, sbyte, int>) n_RTCSet_BBBBBBB);
			return cb_RTCSet_BBBBBBB;
		}

		/// <summary>
		/// Forwards the seven signed bytes from Java to the override and returns its int to Java.
		/// </summary>
		static int n_RTCSet_BBBBBBB (IntPtr jnienv, IntPtr native__this, sbyte year, sbyte month, sbyte day, sbyte hour, sbyte minute, sbyte second, sbyte dayOfWeek)
		{
			global::BR.Com.Cyvinix.Gedi.CLOCK __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.CLOCK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RTCSet (year, month, day, hour, minute, second, dayOfWeek);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same argument layout and range as the seven-byte RTCFSet: slot order year, month, day,
		/// hour, minute, second, dayOfWeek must match the Java descriptor (BBBBBBB)I.
		/// </summary>
		[global::Android.Runtime.Register ("RTCSet", "(BBBBBBB)I", "GetRTCSet_BBBBBBBHandler")]
		public virtual unsafe int RTCSet (sbyte year, sbyte month, sbyte day, sbyte hour, sbyte minute, sbyte second, sbyte dayOfWeek)
		{
			const string __id = "RTCSet.(BBBBBBB)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			__args [0] = new JniArgumentValue (year);
			__args [1] = new JniArgumentValue (month);
			__args [2] = new JniArgumentValue (day);
			__args [3] = new JniArgumentValue (hour);
			__args [4] = new JniArgumentValue (minute);
			__args [5] = new JniArgumentValue (second);
			__args [6] = new JniArgumentValue (dayOfWeek);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Shared cache of the Java class and its field and method IDs, keyed by the __id strings.
		/// Each string must match the Java name and descriptor exactly, or the lookup fails only
		/// when that member is first used.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/CLOCK", typeof (CLOCK));
	}

	/// <summary>
	/// Concrete subclass the runtime can instantiate when it must wrap a Java object typed as this
	/// abstract class and no more specific managed type is known.
	/// </summary>
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/CLOCK", DoNotGenerateAcw=true)]
	internal class CLOCKInvoker : CLOCK {

		public CLOCKInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Hides the base cache with one keyed to CLOCKInvoker. Because ThresholdType then equals
		/// the invoker's own type, calls on invoker instances are dispatched virtually into Java.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("br/com/cyvinix/gedi/CLOCK", typeof (CLOCKInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
