/*
 * Managed peer of the Java class br/com/cyvinix/gedi/MSR that bridges two methods, LastErrorGet
 * and Read. Each has two overloads: one returns a wrapped Java object, and the other fills caller
 * arrays and returns an int. Managed callers invoke Java through _members. Java callers reach
 * managed overrides through the n_ callbacks, whose delegates are built once by the Get…Handler
 * connectors named in each Register attribute. Arrays cross the boundary as copies, so every array
 * overload copies contents back after the call to make writes visible to the other side.
 */
using System;
using Android.Runtime;
using BR.Com.Cyvinix.Gedi.Interfaces;
using Java.Interop;
using Java.Lang;

namespace BR.Com.Cyvinix.Gedi {
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/MSR", DoNotGenerateAcw=true)]
	public abstract class MSR : global::Java.Lang.Object, global::BR.Com.Cyvinix.Gedi.Interfaces.IMSR {
		/// <summary>
		/// Raw JNI class handle of the bound Java class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected MSR (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Per-type table that resolves the Java class and the methods named by the signature
		/// strings.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/MSR", typeof (MSR));

		[Register (".ctor", "()V", "")]
		public unsafe MSR () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached to this peer, so a second one
			// is not made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Builds the Java object for the runtime type, adopts the local reference, then
			// completes the ()V constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Delegate cache: the connector creates it on first request and returns the same instance
		/// afterwards.
		/// </summary>
		static Delegate cb_LastErrorGet;
		static Delegate GetLastErrorGetHandler ()
		{
			if (cb_LastErrorGet == null)
				cb_LastErrorGet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_LastErrorGet);
			return cb_LastErrorGet;
		}

		/// <summary>
		/// Called from Java; returns a new local reference to the managed result so Java receives a
		/// usable handle.
		/// </summary>
		static IntPtr n_LastErrorGet (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.MSR __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.MSR> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LastErrorGet ());
		}

		[Register ("LastErrorGet", "()Lbr/com/cyvinix/gedi/structs/GEDI_MSR_st_LastErrors;", "GetLastErrorGetHandler")]
		public virtual unsafe global::BR.Com.Cyvinix.Gedi.Structs.GEDI_MSR_st_LastErrors LastErrorGet ()
		{
			const string __id = "LastErrorGet.()Lbr/com/cyvinix/gedi/structs/GEDI_MSR_st_LastErrors;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes over the returned local reference, so nothing else deletes it.
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Structs.GEDI_MSR_st_LastErrors> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the three-array LastErrorGet callback.
		/// </summary>
		static Delegate cb_LastErrorGet_arrayIarrayIarrayI;
		static Delegate GetLastErrorGet_arrayIarrayIarrayIHandler ()
		{
			if (cb_LastErrorGet_arrayIarrayIarrayI == null)
				cb_LastErrorGet_arrayIarrayIarrayI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>) n_LastErrorGet_arrayIarrayIarrayI);
			return cb_LastErrorGet_arrayIarrayIarrayI;
		}

		/// <summary>
		/// Wraps the three Java int arrays as managed copies, runs the managed overload, and copies
		/// each non-null array back so the Java caller sees values written by the override.
		/// </summary>
		static int n_LastErrorGet_arrayIarrayIarrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_iaTk1Err, IntPtr native_iaTk2Err, IntPtr native_iaTk3Err)
		{
			global::BR.Com.Cyvinix.Gedi.MSR __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.MSR> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int[] iaTk1Err = (int[]) JNIEnv.GetArray (native_iaTk1Err, JniHandleOwnership.DoNotTransfer, typeof (int));
			int[] iaTk2Err = (int[]) JNIEnv.GetArray (native_iaTk2Err, JniHandleOwnership.DoNotTransfer, typeof (int));
			int[] iaTk3Err = (int[]) JNIEnv.GetArray (native_iaTk3Err, JniHandleOwnership.DoNotTransfer, typeof (int));
			int __ret = __this.LastErrorGet (iaTk1Err, iaTk2Err, iaTk3Err);
			if (iaTk1Err != null)
				JNIEnv.CopyArray (iaTk1Err, native_iaTk1Err);
			if (iaTk2Err != null)
				JNIEnv.CopyArray (iaTk2Err, native_iaTk2Err);
			if (iaTk3Err != null)
				JNIEnv.CopyArray (iaTk3Err, native_iaTk3Err);
			return __ret;
		}

		/// <summary>
		/// Returns the Java method's int result; the three arrays act as in/out buffers.
		/// </summary>
		[Register ("LastErrorGet", "([I[I[I)I", "GetLastErrorGet_arrayIarrayIarrayIHandler")]
		public virtual unsafe int LastErrorGet (int[] iaTk1Err, int[] iaTk2Err, int[] iaTk3Err)
		{
			const string __id = "LastErrorGet.([I[I[I)I";
			// Each managed array is copied into a new Java int array; for example, an int[4]
			// becomes a Java int[4] holding the same four values before the call.
			IntPtr native_iaTk1Err = JNIEnv.NewArray (iaTk1Err);
			IntPtr native_iaTk2Err = JNIEnv.NewArray (iaTk2Err);
			IntPtr native_iaTk3Err = JNIEnv.NewArray (iaTk3Err);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_iaTk1Err);
				__args [1] = new JniArgumentValue (native_iaTk2Err);
				__args [2] = new JniArgumentValue (native_iaTk3Err);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Runs even when the Java call throws: copies Java's writes back into each
				// non-null managed array, then frees its local reference.
				if (iaTk1Err != null) {
					JNIEnv.CopyArray (native_iaTk1Err, iaTk1Err);
					JNIEnv.DeleteLocalRef (native_iaTk1Err);
				}
				if (iaTk2Err != null) {
					JNIEnv.CopyArray (native_iaTk2Err, iaTk2Err);
					JNIEnv.DeleteLocalRef (native_iaTk2Err);
				}
				if (iaTk3Err != null) {
					JNIEnv.CopyArray (native_iaTk3Err, iaTk3Err);
					JNIEnv.DeleteLocalRef (native_iaTk3Err);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the no-argument Read, filled on first request.
		/// </summary>
		static Delegate cb_Read;
		static Delegate GetReadHandler ()
		{
			if (cb_Read == null)
				cb_Read = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Read);
			return cb_Read;
		}

		/// <summary>
		/// Java-side entry: gets the managed peer without taking its reference and hands the result
		/// back as a new local reference.
		/// </summary>
		static IntPtr n_Read (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.MSR __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.MSR> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Read ());
		}

		/// <summary>
		/// Returns the result as a wrapper that owns the returned local reference.
		/// </summary>
		[Register ("Read", "()Lbr/com/cyvinix/gedi/structs/GEDI_MSR_st_Tracks;", "GetReadHandler")]
		public virtual unsafe global::BR.Com.Cyvinix.Gedi.Structs.GEDI_MSR_st_Tracks Read ()
		{
			const string __id = "Read.()Lbr/com/cyvinix/gedi/structs/GEDI_MSR_st_Tracks;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Structs.GEDI_MSR_st_Tracks> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the six-array Read callback.
		/// </summary>
		static Delegate cb_Read_arrayBarrayIarrayBarrayIarrayBarrayI;
		static Delegate GetRead_arrayBarrayIarrayBarrayIarrayBarrayIHandler ()
		{
			if (cb_Read_arrayBarrayIarrayBarrayIarrayBarrayI == null)
				cb_Read_arrayBarrayIarrayBarrayIarrayBarrayI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>) n_Read_arrayBarrayIarrayBarrayIarrayBarrayI);
			return cb_Read_arrayBarrayIarrayBarrayIarrayBarrayI;
		}

		/// <summary>
		/// Mirrors the three-array LastErrorGet callback, but with six arrays: three pairs of a
		/// byte array followed by an int array.
		/// </summary>
		static int n_Read_arrayBarrayIarrayBarrayIarrayBarrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_baTrk1, IntPtr native_iaTrk1len, IntPtr native_baTrk2, IntPtr native_iaTrk2len, IntPtr native_baTrk3, IntPtr native_iaTrk3len)
		{
			global::BR.Com.Cyvinix.Gedi.MSR __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.MSR> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] baTrk1 = (byte[]) JNIEnv.GetArray (native_baTrk1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int[] iaTrk1len = (int[]) JNIEnv.GetArray (native_iaTrk1len, JniHandleOwnership.DoNotTransfer, typeof (int));
			byte[] baTrk2 = (byte[]) JNIEnv.GetArray (native_baTrk2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int[] iaTrk2len = (int[]) JNIEnv.GetArray (native_iaTrk2len, JniHandleOwnership.DoNotTransfer, typeof (int));
			byte[] baTrk3 = (byte[]) JNIEnv.GetArray (native_baTrk3, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int[] iaTrk3len = (int[]) JNIEnv.GetArray (native_iaTrk3len, JniHandleOwnership.DoNotTransfer, typeof (int));
			int __ret = __this.Read (baTrk1, iaTrk1len, baTrk2, iaTrk2len, baTrk3, iaTrk3len);
			// Copy-back happens only after the override returns; if it throws, none of the six
			// arrays are written back.
			if (baTrk1 != null)
				JNIEnv.CopyArray (baTrk1, native_baTrk1);
			if (iaTrk1len != null)
				JNIEnv.CopyArray (iaTrk1len, native_iaTrk1len);
			if (baTrk2 != null)
				JNIEnv.CopyArray (baTrk2, native_baTrk2);
			if (iaTrk2len != null)
				JNIEnv.CopyArray (iaTrk2len, native_iaTrk2len);
			if (baTrk3 != null)
				JNIEnv.CopyArray (baTrk3, native_baTrk3);
			if (iaTrk3len != null)
				JNIEnv.CopyArray (iaTrk3len, native_iaTrk3len);
			return __ret;
		}

		[Register ("Read", "([B[I[B[I[B[I)I", "GetRead_arrayBarrayIarrayBarrayIarrayBarrayIHandler")]
		public virtual unsafe int Read (byte[] baTrk1, int[] iaTrk1len, byte[] baTrk2, int[] iaTrk2len, byte[] baTrk3, int[] iaTrk3len)
		{
			const string __id = "Read.([B[I[B[I[B[I)I";
			// For example, a byte[256] becomes a Java byte[256] with the same contents; the Java
			// method writes into these copies, not into the managed arrays.
			IntPtr native_baTrk1 = JNIEnv.NewArray (baTrk1);
			IntPtr native_iaTrk1len = JNIEnv.NewArray (iaTrk1len);
			IntPtr native_baTrk2 = JNIEnv.NewArray (baTrk2);
			IntPtr native_iaTrk2len = JNIEnv.NewArray (iaTrk2len);
			IntPtr native_baTrk3 = JNIEnv.NewArray (baTrk3);
			IntPtr native_iaTrk3len = JNIEnv.NewArray (iaTrk3len);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_baTrk1);
				__args [1] = new JniArgumentValue (native_iaTrk1len);
				__args [2] = new JniArgumentValue (native_baTrk2);
				__args [3] = new JniArgumentValue (native_iaTrk2len);
				__args [4] = new JniArgumentValue (native_baTrk3);
				__args [5] = new JniArgumentValue (native_iaTrk3len);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Runs on success or exception: each non-null array receives the Java copy's
				// contents before that copy's local reference is freed, so copying must come
				// before deletion.
				if (baTrk1 != null) {
					JNIEnv.CopyArray (native_baTrk1, baTrk1);
					JNIEnv.DeleteLocalRef (native_baTrk1);
				}
				if (iaTrk1len != null) {
					JNIEnv.CopyArray (native_iaTrk1len, iaTrk1len);
					JNIEnv.DeleteLocalRef (native_iaTrk1len);
				}
				if (baTrk2 != null) {
					JNIEnv.CopyArray (native_baTrk2, baTrk2);
					JNIEnv.DeleteLocalRef (native_baTrk2);
				}
				if (iaTrk2len != null) {
					JNIEnv.CopyArray (native_iaTrk2len, iaTrk2len);
					JNIEnv.DeleteLocalRef (native_iaTrk2len);
				}
				if (baTrk3 != null) {
					JNIEnv.CopyArray (native_baTrk3, baTrk3);
					JNIEnv.DeleteLocalRef (native_baTrk3);
				}
				if (iaTrk3len != null) {
					JNIEnv.CopyArray (native_iaTrk3len, iaTrk3len);
					JNIEnv.DeleteLocalRef (native_iaTrk3len);
				}
			}
		}

	}
}
