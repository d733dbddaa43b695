/*
 * Exposes a Java abstract class to C# and lets C# subclasses stand in for it, with calls crossing
 * JNI in both directions. Calls from C# go through the shared _members table, which looks up each
 * Java method by a "name.signature" id and invokes it on the Java peer. Calls from Java arrive at
 * the static n_ methods, which the Register attributes reach through lazily cached delegates;
 * these find the C# peer and run its override. Array arguments are copied into fresh arrays on the
 * other side before a call and copied back afterwards, so writes by the callee reach the caller.
 * CLInvoker wraps Java objects that have no C# subclass and implements the abstract members by
 * calling Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BR.Com.Cyvinix.Gedi {
	/// <java-name>
	/// br/com/cyvinix/gedi/CL
	/// </java-name>
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/CL", DoNotGenerateAcw=true)]
	public abstract class CL : global::Java.Lang.Object, global::BR.Com.Cyvinix.Gedi.Interfaces.ICL {

		/// <summary>
		/// Runs when a C# subclass is constructed. If a handle is already set, the Java object
		/// already exists and creation is skipped. Otherwise a Java instance is created for the
		/// runtime type through its no-argument constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CL () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The local reference from StartCreateInstance is handed over with
				// TransferLocalRef, so this object takes ownership of it. It must be set before
				// FinishCreateInstance, which runs the Java constructor against this peer.
				SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate for n_ISO_Polling_I once built, so it is created only on the first
		/// request.
		/// </summary>
		static Delegate cb_ISO_Polling_I;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on ISO_Polling. This lets a
		/// Java-side call to ISO_Polling on a C# subclass reach the C# override through
		/// n_ISO_Polling_I.
		/// </summary>
		static Delegate GetISO_Polling_IHandler ()
		{
			if (cb_ISO_Polling_I == null)
				cb_ISO_Polling_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ISO_Polling_I);
			return cb_ISO_Polling_I;
		}

		/// <summary>
		/// Maps native__this to its C# peer without taking ownership of that reference. It then
		/// runs the C# ISO_Polling and returns the result to Java as a new local JNI reference.
		/// </summary>
		static IntPtr n_ISO_Polling_I (IntPtr jnienv, IntPtr native__this, int uiMSTimeout)
		{
			global::BR.Com.Cyvinix.Gedi.CL __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.CL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ISO_Polling (uiMSTimeout));
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes uiMSTimeout unchanged as a Java int. The returned reference is wrapped as a C#
		/// object that takes over the local reference, so it is not deleted here.
		/// </summary>
		[Register ("ISO_Polling", "(I)Lbr/com/cyvinix/gedi/structs/GEDI_CL_st_ISO_PollingInfo;", "GetISO_Polling_IHandler")]
		public virtual unsafe global::BR.Com.Cyvinix.Gedi.Structs.GEDI_CL_st_ISO_PollingInfo ISO_Polling (int uiMSTimeout)
		{
			const string __id = "ISO_Polling.(I)Lbr/com/cyvinix/gedi/structs/GEDI_CL_st_ISO_PollingInfo;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (uiMSTimeout);
				// The virtual form lets the runtime choose between dispatching through Java's
				// vtable and calling this class's Java method directly. This choice matters when a
				// C# override calls base.ISO_Polling, which must not land back in the override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Structs.GEDI_CL_st_ISO_PollingInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_PowerOff;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as GetISO_Polling_IHandler, for PowerOff, which takes no arguments and
		/// returns nothing.
		/// </summary>
		static Delegate GetPowerOffHandler ()
		{
			if (cb_PowerOff == null)
				cb_PowerOff = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PowerOff);
			return cb_PowerOff;
		}

		/// <summary>
		/// Looks up the C# peer for the Java caller and forwards to its PowerOff override.
		/// </summary>
		static void n_PowerOff (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.CL __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.CL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PowerOff ();
		}
#pragma warning restore 0169

		[Register ("PowerOff", "()V", "GetPowerOffHandler")]
		public virtual unsafe void PowerOff ()
		{
			// The id string must match the Register signature exactly, because it is the key used
			// to look up the Java method.
			const string __id = "PowerOff.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_PowerOn;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern, for PowerOn.
		/// </summary>
		static Delegate GetPowerOnHandler ()
		{
			if (cb_PowerOn == null)
				cb_PowerOn = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PowerOn);
			return cb_PowerOn;
		}

		static void n_PowerOn (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.CL __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.CL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PowerOn ();
		}
#pragma warning restore 0169

		[Register ("PowerOn", "()V", "GetPowerOnHandler")]
		public virtual unsafe void PowerOn ()
		{
			// A parameterless void call; null is passed for the argument list because there are no
			// arguments.
			const string __id = "PowerOn.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_ResetEMV_arrayBarrayI;
#pragma warning disable 0169
		static Delegate GetResetEMV_arrayBarrayIHandler ()
		{
			if (cb_ResetEMV_arrayBarrayI == null)
				cb_ResetEMV_arrayBarrayI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_ResetEMV_arrayBarrayI);
			return cb_ResetEMV_arrayBarrayI;
		}

		/// <summary>
		/// Copies the Java arrays into new C# arrays, then runs the C# override. Afterwards it
		/// copies the C# arrays back into the Java arrays, so values the override writes into atr
		/// and atrLen are seen by the Java caller.
		/// </summary>
		static int n_ResetEMV_arrayBarrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_atr, IntPtr native_atrLen)
		{
			global::BR.Com.Cyvinix.Gedi.CL __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.CL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] atr = (byte[]) JNIEnv.GetArray (native_atr, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int[] atrLen = (int[]) JNIEnv.GetArray (native_atrLen, JniHandleOwnership.DoNotTransfer, typeof (int));
			int __ret = __this.ResetEMV (atr, atrLen);
			if (atr != null)
				JNIEnv.CopyArray (atr, native_atr);
			if (atrLen != null)
				JNIEnv.CopyArray (atrLen, native_atrLen);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Works as an in-out call. Both arrays are copied into fresh Java arrays, and the finally
		/// block copies Java's contents back into atr and atrLen, even when the call throws. For
		/// example, if the Java side stores 5 in its atrLen[0], the caller reads atrLen[0] as 5
		/// after return.
		/// </summary>
		[Register ("ResetEMV", "([B[I)I", "GetResetEMV_arrayBarrayIHandler")]
		public virtual unsafe int ResetEMV (byte[] atr, int[] atrLen)
		{
			const string __id = "ResetEMV.([B[I)I";
			IntPtr native_atr = JNIEnv.NewArray (atr);
			IntPtr native_atrLen = JNIEnv.NewArray (atrLen);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_atr);
				__args [1] = new JniArgumentValue (native_atrLen);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// A null array is neither copied back nor freed. For a non-null one, the copy-back
				// must come before DeleteLocalRef, because the Java array can no longer be reached
				// once its local reference is deleted.
				if (atr != null) {
					JNIEnv.CopyArray (native_atr, atr);
					JNIEnv.DeleteLocalRef (native_atr);
				}
				if (atrLen != null) {
					JNIEnv.CopyArray (native_atrLen, atrLen);
					JNIEnv.DeleteLocalRef (native_atrLen);
				}
			}
		}

		static Delegate cb_SendAPDU_arrayBIarrayBarrayI;
#pragma warning disable 0169
		static Delegate GetSendAPDU_arrayBIarrayBarrayIHandler ()
		{
			if (cb_SendAPDU_arrayBIarrayBarrayI == null)
				cb_SendAPDU_arrayBIarrayBarrayI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, int>) n_SendAPDU_arrayBIarrayBarrayI);
			return cb_SendAPDU_arrayBIarrayBarrayI;
		}

		/// <summary>
		/// Mirrors n_ResetEMV_arrayBarrayI. sLen arrives as a plain int, while all three arrays are
		/// copied to C#, passed to the override and copied back to Java afterwards.
		/// </summary>
		static int n_SendAPDU_arrayBIarrayBarrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_sBuf, int sLen, IntPtr native_rBuf, IntPtr native_rLen)
		{
			global::BR.Com.Cyvinix.Gedi.CL __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.CL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] sBuf = (byte[]) JNIEnv.GetArray (native_sBuf, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] rBuf = (byte[]) JNIEnv.GetArray (native_rBuf, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int[] rLen = (int[]) JNIEnv.GetArray (native_rLen, JniHandleOwnership.DoNotTransfer, typeof (int));
			int __ret = __this.SendAPDU (sBuf, sLen, rBuf, rLen);
			if (sBuf != null)
				JNIEnv.CopyArray (sBuf, native_sBuf);
			if (rBuf != null)
				JNIEnv.CopyArray (rBuf, native_rBuf);
			if (rLen != null)
				JNIEnv.CopyArray (rLen, native_rLen);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// sBuf, rBuf and rLen follow the same copy-in, copy-back pattern as ResetEMV(byte[],
		/// int[]). sLen is passed unchanged and is not compared with sBuf.Length here.
		/// </summary>
		[Register ("SendAPDU", "([BI[B[I)I", "GetSendAPDU_arrayBIarrayBarrayIHandler")]
		public virtual unsafe int SendAPDU (byte[] sBuf, int sLen, byte[] rBuf, int[] rLen)
		{
			const string __id = "SendAPDU.([BI[B[I)I";
			IntPtr native_sBuf = JNIEnv.NewArray (sBuf);
			IntPtr native_rBuf = JNIEnv.NewArray (rBuf);
			IntPtr native_rLen = JNIEnv.NewArray (rLen);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_sBuf);
				__args [1] = new JniArgumentValue (sLen);
				__args [2] = new JniArgumentValue (native_rBuf);
				__args [3] = new JniArgumentValue (native_rLen);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (sBuf != null) {
					JNIEnv.CopyArray (native_sBuf, sBuf);
					JNIEnv.DeleteLocalRef (native_sBuf);
				}
				if (rBuf != null) {
					JNIEnv.CopyArray (native_rBuf, rBuf);
					JNIEnv.DeleteLocalRef (native_rBuf);
				}
				// Copies rLen back like the other arrays, so a count the Java side writes into
				// rLen[0] is visible to the C# caller.
				if (rLen != null) {
					JNIEnv.CopyArray (native_rLen, rLen);
					JNIEnv.DeleteLocalRef (native_rLen);
				}
			}
		}

		static Delegate cb_MF_Authentication_ILbr_com_cyvinix_gedi_structs_GEDI_CL_st_MF_Key_arrayB;
#pragma warning disable 0169
		static Delegate GetMF_Authentication_ILbr_com_cyvinix_gedi_structs_GEDI_CL_st_MF_Key_arrayBHandler ()
		{
			if (cb_MF_Authentication_ILbr_com_cyvinix_gedi_structs_GEDI_CL_st_MF_Key_arrayB == null)
				cb_MF_Authentication_ILbr_com_cyvinix_gedi_structs_GEDI_CL_st_MF_Key_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_MF_Authentication_ILbr_com_cyvinix_gedi_structs_GEDI_CL_st_MF_Key_arrayB);
			return cb_MF_Authentication_ILbr_com_cyvinix_gedi_structs_GEDI_CL_st_MF_Key_arrayB;
		}

		/// <summary>
		/// Wraps native_p1 as a C# object without taking ownership of its reference. Only p2 is
		/// copied back after the call, because p1 is an object that both sides already share by
		/// reference.
		/// </summary>
		static void n_MF_Authentication_ILbr_com_cyvinix_gedi_structs_GEDI_CL_st_MF_Key_arrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::BR.Com.Cyvinix.Gedi.CL __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.CL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BR.Com.Cyvinix.Gedi.Structs.GEDI_CL_st_MF_Key p1 = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Structs.GEDI_CL_st_MF_Key> (native_p1, JniHandleOwnership.DoNotTransfer);
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.MF_Authentication (p0, p1, p2);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, so a C# subclass must implement it. CLInvoker implements it by calling the
		/// Java method.
		/// </summary>
		[Register ("MF_Authentication", "(ILbr/com/cyvinix/gedi/structs/GEDI_CL_st_MF_Key;[B)V", "GetMF_Authentication_ILbr_com_cyvinix_gedi_structs_GEDI_CL_st_MF_Key_arrayBHandler")]
		public abstract unsafe void MF_Authentication (int p0, global::BR.Com.Cyvinix.Gedi.Structs.GEDI_CL_st_MF_Key p1, byte[] p2);

		static Delegate cb_MF_BlockRead_I;
#pragma warning disable 0169
		static Delegate GetMF_BlockRead_IHandler ()
		{
			if (cb_MF_BlockRead_I == null)
				cb_MF_BlockRead_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_MF_BlockRead_I);
			return cb_MF_BlockRead_I;
		}

		/// <summary>
		/// Converts the C# result into a new Java byte array and returns that array to the Java
		/// caller.
		/// </summary>
		static IntPtr n_MF_BlockRead_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::BR.Com.Cyvinix.Gedi.CL __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.CL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.MF_BlockRead (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract read taking an int and returning a byte array; CLInvoker supplies the
		/// Java-calling form.
		/// </summary>
		[Register ("MF_BlockRead", "(I)[B", "GetMF_BlockRead_IHandler")]
		public abstract unsafe byte[] MF_BlockRead (int p0);

		static Delegate cb_MF_BlockWrite_IarrayB;
#pragma warning disable 0169
		static Delegate GetMF_BlockWrite_IarrayBHandler ()
		{
			if (cb_MF_BlockWrite_IarrayB == null)
				cb_MF_BlockWrite_IarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_MF_BlockWrite_IarrayB);
			return cb_MF_BlockWrite_IarrayB;
		}

		/// <summary>
		/// After the C# override runs, p1 is copied back, so changes the override makes to the
		/// buffer reach the Java array.
		/// </summary>
		static void n_MF_BlockWrite_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::BR.Com.Cyvinix.Gedi.CL __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.CL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.MF_BlockWrite (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		[Register ("MF_BlockWrite", "(I[B)V", "GetMF_BlockWrite_IarrayBHandler")]
		public abstract unsafe void MF_BlockWrite (int p0, byte[] p1);

		static Delegate cb_MF_SignatureGet_I;
#pragma warning disable 0169
		static Delegate GetMF_SignatureGet_IHandler ()
		{
			if (cb_MF_SignatureGet_I == null)
				cb_MF_SignatureGet_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_MF_SignatureGet_I);
			return cb_MF_SignatureGet_I;
		}

		/// <summary>
		/// Same shape as n_MF_BlockRead_I: the returned C# array becomes a new Java array.
		/// </summary>
		static IntPtr n_MF_SignatureGet_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::BR.Com.Cyvinix.Gedi.CL __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.CL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.MF_SignatureGet (p0));
		}
#pragma warning restore 0169

		[Register ("MF_SignatureGet", "(I)[B", "GetMF_SignatureGet_IHandler")]
		public abstract unsafe byte[] MF_SignatureGet (int p0);

		static Delegate cb_ResetEMV;
#pragma warning disable 0169
		static Delegate GetResetEMVHandler ()
		{
			if (cb_ResetEMV == null)
				cb_ResetEMV = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ResetEMV);
			return cb_ResetEMV;
		}

		/// <summary>
		/// Handler for the parameterless ResetEMV overload. It returns the C# result object as a
		/// new local reference.
		/// </summary>
		static IntPtr n_ResetEMV (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.CL __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.CL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ResetEMV ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike ResetEMV(byte[], int[]), this overload is abstract and returns its result as an
		/// object instead of filling arrays.
		/// </summary>
		[Register ("ResetEMV", "()Lbr/com/cyvinix/gedi/structs/GEDI_CL_st_ResetEMVInfo;", "GetResetEMVHandler")]
		public abstract unsafe global::BR.Com.Cyvinix.Gedi.Structs.GEDI_CL_st_ResetEMVInfo ResetEMV ();

		static Delegate cb_SendAPDU_arrayB;
#pragma warning disable 0169
		static Delegate GetSendAPDU_arrayBHandler ()
		{
			if (cb_SendAPDU_arrayB == null)
				cb_SendAPDU_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendAPDU_arrayB);
			return cb_SendAPDU_arrayB;
		}

		/// <summary>
		/// The new Java array for the result is built before p0 is copied back. The copy-back still
		/// runs, so edits the override makes to p0 appear in the caller's Java array.
		/// </summary>
		static IntPtr n_SendAPDU_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::BR.Com.Cyvinix.Gedi.CL __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.CL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.NewArray (__this.SendAPDU (p0));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("SendAPDU", "([B)[B", "GetSendAPDU_arrayBHandler")]
		public abstract unsafe byte[] SendAPDU (byte[] p0);

		/// <summary>
		/// Handle of the Java class held by _members. The new modifier hides the member of the same
		/// name on the base type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Shared by the constructor and every virtual call in CL. It resolves the Java class by
		/// name and looks up methods by the __id strings. CLInvoker hides it with its own table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/CL", typeof (CL));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Type and Java class that the runtime compares against when deciding between virtual and
		/// non-virtual dispatch for calls made through _members.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer decides whether this wrapper takes ownership of
		/// javaReference.
		/// </summary>
		protected CL (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// Concrete wrapper for Java objects of this class that reach C# without a C# subclass. Each
	/// abstract member is implemented by invoking the Java method, with arrays handled as in CL.
	/// </summary>
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/CL", DoNotGenerateAcw=true)]
	internal class CLInvoker : CL {

		public CLInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[Register ("MF_Authentication", "(ILbr/com/cyvinix/gedi/structs/GEDI_CL_st_MF_Key;[B)V", "GetMF_Authentication_ILbr_com_cyvinix_gedi_structs_GEDI_CL_st_MF_Key_arrayBHandler")]
		public override unsafe void MF_Authentication (int p0, global::BR.Com.Cyvinix.Gedi.Structs.GEDI_CL_st_MF_Key p1, byte[] p2)
		{
			const string __id = "MF_Authentication.(ILbr/com/cyvinix/gedi/structs/GEDI_CL_st_MF_Key;[B)V";
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				// A null p1 is sent to Java as a null reference. Otherwise the Java handle behind
				// the wrapper is passed.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// For a non-null p2, Java's changes are copied back into p2 and the local array is
				// freed. p1 and p2 are kept reachable up to this point so p1's handle stays valid
				// during the Java call.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
					GC.KeepAlive (p1);
					GC.KeepAlive (p2);
				}
			}
		}

		[Register ("MF_BlockRead", "(I)[B", "GetMF_BlockRead_IHandler")]
		public override unsafe byte[] MF_BlockRead (int p0)
		{
			const string __id = "MF_BlockRead.(I)[B";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// TransferLocalRef lets the conversion release the returned local reference once
				// its bytes are in the new C# array.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		[Register ("MF_BlockWrite", "(I[B)V", "GetMF_BlockWrite_IarrayBHandler")]
		public override unsafe void MF_BlockWrite (int p0, byte[] p1)
		{
			const string __id = "MF_BlockWrite.(I[B)V";
			// p1 is copied into a fresh Java array and copied back afterwards. Any change the Java
			// method makes to the buffer therefore shows up in the caller's p1.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
					GC.KeepAlive (p1);
				}
			}
		}

		[Register ("MF_SignatureGet", "(I)[B", "GetMF_SignatureGet_IHandler")]
		public override unsafe byte[] MF_SignatureGet (int p0)
		{
			const string __id = "MF_SignatureGet.(I)[B";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		[Register ("ResetEMV", "()Lbr/com/cyvinix/gedi/structs/GEDI_CL_st_ResetEMVInfo;", "GetResetEMVHandler")]
		public override unsafe global::BR.Com.Cyvinix.Gedi.Structs.GEDI_CL_st_ResetEMVInfo ResetEMV ()
		{
			const string __id = "ResetEMV.()Lbr/com/cyvinix/gedi/structs/GEDI_CL_st_ResetEMVInfo;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the returned object so the wrapper takes ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Structs.GEDI_CL_st_ResetEMVInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("SendAPDU", "([B)[B", "GetSendAPDU_arrayBHandler")]
		public override unsafe byte[] SendAPDU (byte[] p0)
		{
			const string __id = "SendAPDU.([B)[B";
			// The input p0 is copied to Java and back again, while the result arrives as a
			// separate array that is converted at the return.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Keyed to CLInvoker instead of CL, so the invoker's ThresholdType is CLInvoker itself and
		/// its calls go through this table.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("br/com/cyvinix/gedi/CL", typeof (CLInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports CLInvoker as the threshold type, matching the _members table declared just
		/// above.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
