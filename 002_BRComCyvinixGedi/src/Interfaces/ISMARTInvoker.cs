/*
 * Wraps a Java object that implements the ISMART interface so managed code can call its slot
 * operations through JNI. It also supplies static callbacks through which Java calls into a
 * managed ISMART implementation. The constructor checks the instance type and then holds a global
 * reference to the object's runtime class. Each outgoing method looks up its JNI method ID from
 * that class on first use and caches it in an instance field. Object arguments travel as their JNI
 * handles, results come back as managed wrappers, and Dispose releases the class reference.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace BR.Com.Cyvinix.Gedi.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='br.com.cyvinix.gedi.interfaces']/interface[@name='ISMART']"
	[Register ("br/com/cyvinix/gedi/interfaces/ISMART", DoNotGenerateAcw=true)]
	internal class ISMARTInvoker : Java.Lang.Object, ISMART {

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, created in the constructor
		/// and released in Dispose. Every method ID lookup below uses it, so it must stay valid
		/// until the wrapper is disposed.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for the handle. The transfer value says whether the peer adopts
		/// and later releases the caller's JNI reference or leaves it to the caller.
		/// </summary>
		public static new ISMART GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ISMART> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle. An object whose class does not
		/// implement ISMART is refused here with InvalidCastException, instead of being wrapped and
		/// failing later on a method lookup.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "br.com.cyvinix.gedi.interfaces.ISMART"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeroes the field, so a second Dispose skips the
		/// delete. The base class then releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISMARTInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Handle is already set by the base constructor at this point. GetObjectClass returns
			// a local reference, which is valid only for the current native frame, so it is
			// promoted to a global one. The local copy is deleted at once so it does not pile up
			// in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Binds this wrapper to the Java interface name. java_class_ref, JniPeerMembers and
		/// ThresholdType all read from this one shared instance.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("br/com/cyvinix/gedi/interfaces/ISMART", typeof (ISMARTInvoker));

		/// <summary>
		/// Handle of the ISMART interface class itself, as opposed to class_ref, which is the
		/// concrete class of one wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Exposes the cached concrete class reference and the managed peer type to the base class
		/// through its overridable properties.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static Delegate cb_PowerOff_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the native-callable delegate for n_PowerOff on first request and caches it in
		/// the static field, so every later request returns the same delegate.
		/// </summary>
		static Delegate GetPowerOff_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_Handler ()
		{
			if (cb_PowerOff_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_ == null)
				cb_PowerOff_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PowerOff_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_);
			return cb_PowerOff_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_;
		}

		/// <summary>
		/// Entry point for a Java call of PowerOff. The receiver and slot handles are borrowed from
		/// the caller (DoNotTransfer) and turned into managed peers, and the call is forwarded to
		/// the managed implementation.
		/// </summary>
		static void n_PowerOff_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ISMART __this = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Interfaces.ISMART> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Slot p0 = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Slot> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PowerOff (p0);
		}
#pragma warning restore 0169

		IntPtr id_PowerOff_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_;
		/// <summary>
		/// Calls the Java PowerOff on the wrapped object. The method ID is looked up by name and
		/// signature on the first call and cached per instance, and a null slot is sent as a Java
		/// null.
		/// </summary>
		public unsafe void PowerOff (BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Slot p0)
		{
			if (id_PowerOff_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_ == IntPtr.Zero)
				id_PowerOff_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_ = JNIEnv.GetMethodID (class_ref, "PowerOff", "(Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Slot;)V");
			// One JValue per Java parameter, allocated on the stack and valid only for this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_PowerOff_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_, __args);
		}

		static Delegate cb_ResetEMV_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Voltage_;
#pragma warning disable 0169
		static Delegate GetResetEMV_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Voltage_Handler ()
		{
			if (cb_ResetEMV_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Voltage_ == null)
				cb_ResetEMV_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Voltage_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ResetEMV_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Voltage_);
			return cb_ResetEMV_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Voltage_;
		}

		/// <summary>
		/// Same bridging as n_PowerOff, but with two borrowed arguments. The managed ResetInfo
		/// result is handed back to Java as a new local reference, which becomes the Java caller's
		/// return value.
		/// </summary>
		static IntPtr n_ResetEMV_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Voltage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ISMART __this = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Interfaces.ISMART> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Slot p0 = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Slot> (native_p0, JniHandleOwnership.DoNotTransfer);
			BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Voltage p1 = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Voltage> (native_p1, JniHandleOwnership.DoNotTransfer);
			BR.Com.Cyvinix.Gedi.Structs.GEDI_SMART_st_ResetInfo __ret = __this.ResetEMV (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_ResetEMV_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Voltage_;
		/// <summary>
		/// Forwards slot and voltage to the Java ResetEMV. Either argument may be null and is then
		/// sent as a Java null.
		/// </summary>
		public unsafe BR.Com.Cyvinix.Gedi.Structs.GEDI_SMART_st_ResetInfo ResetEMV (BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Slot p0, BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Voltage p1)
		{
			if (id_ResetEMV_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Voltage_ == IntPtr.Zero)
				id_ResetEMV_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Voltage_ = JNIEnv.GetMethodID (class_ref, "ResetEMV", "(Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Slot;Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Voltage;)Lbr/com/cyvinix/gedi/structs/GEDI_SMART_st_ResetInfo;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// TransferLocalRef lets the returned peer take over the local reference that
			// CallObjectMethod produced, so that reference is not left behind in the local table.
			return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Structs.GEDI_SMART_st_ResetInfo> (JNIEnv.CallObjectMethod  (Handle, id_ResetEMV_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Voltage_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_SendAPDU_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_arrayB;
#pragma warning disable 0169
		static Delegate GetSendAPDU_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_arrayBHandler ()
		{
			if (cb_SendAPDU_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_arrayB == null)
				cb_SendAPDU_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendAPDU_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_arrayB);
			return cb_SendAPDU_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_arrayB;
		}

		/// <summary>
		/// Java-side entry for SendAPDU. The Java byte array is read into a new managed array and
		/// passed to the managed implementation. Its result is copied into a new Java array, and
		/// the possibly changed input bytes are written back into the caller's Java array, so
		/// in-place edits reach Java.
		/// </summary>
		static IntPtr n_SendAPDU_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ISMART __this = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Interfaces.ISMART> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Slot p0 = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Slot> (native_p0, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[])JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] __ret = __this.SendAPDU (p0, p1);
			var __rsval = JNIEnv.NewArray (__ret);
			// The write-back runs after the result array is built; a null input has nothing to
			// copy back.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __rsval;
		}
#pragma warning restore 0169

		IntPtr id_SendAPDU_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_arrayB;
		/// <summary>
		/// Copies p1 into a fresh Java array, calls SendAPDU, and reads the returned Java array
		/// into a new managed byte[]. It then copies the Java argument array back into p1. For
		/// example, if the Java side overwrites the first byte of a 5-byte command, p1[0] holds
		/// that new value on return.
		/// </summary>
		public unsafe byte[] SendAPDU (BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Slot p0, byte[] p1)
		{
			if (id_SendAPDU_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_arrayB == IntPtr.Zero)
				id_SendAPDU_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_arrayB = JNIEnv.GetMethodID (class_ref, "SendAPDU", "(Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Slot;[B)[B");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			// The returned Java array reference is adopted (TransferLocalRef) and its contents are
			// read into the managed result.
			var __rsval = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_SendAPDU_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_arrayB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			// Both the write-back and the deletion of the temporary local reference are skipped
			// when p1 is null.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			return __rsval;
		}

		static Delegate cb_Status_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_;
#pragma warning disable 0169
		static Delegate GetStatus_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_Handler ()
		{
			if (cb_Status_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_ == null)
				cb_Status_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Status_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_);
			return cb_Status_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_;
		}

		/// <summary>
		/// Status bridge: one borrowed slot argument comes in, and the managed status value is
		/// handed back to Java as a local reference.
		/// </summary>
		static IntPtr n_Status_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ISMART __this = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Interfaces.ISMART> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Slot p0 = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Slot> (native_p0, JniHandleOwnership.DoNotTransfer);
			BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Status __ret = __this.Status (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_Status_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_;
		/// <summary>
		/// Asks the wrapped object for the state of a slot and adopts the returned Java status
		/// object as a managed peer.
		/// </summary>
		public unsafe BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Status Status (BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Slot p0)
		{
			if (id_Status_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_ == IntPtr.Zero)
				id_Status_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_ = JNIEnv.GetMethodID (class_ref, "Status", "(Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Slot;)Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Status;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Status> (JNIEnv.CallObjectMethod  (Handle, id_Status_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_WarmResetEMV_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Voltage_;
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for n_WarmResetEMV, built the same way as the PowerOff handler.
		/// </summary>
		static Delegate GetWarmResetEMV_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Voltage_Handler ()
		{
			if (cb_WarmResetEMV_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Voltage_ == null)
				cb_WarmResetEMV_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Voltage_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_WarmResetEMV_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Voltage_);
			return cb_WarmResetEMV_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Voltage_;
		}

		/// <summary>
		/// Mirrors the ResetEMV bridge but forwards to WarmResetEMV.
		/// </summary>
		static IntPtr n_WarmResetEMV_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Voltage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ISMART __this = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Interfaces.ISMART> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Slot p0 = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Slot> (native_p0, JniHandleOwnership.DoNotTransfer);
			BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Voltage p1 = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Voltage> (native_p1, JniHandleOwnership.DoNotTransfer);
			BR.Com.Cyvinix.Gedi.Structs.GEDI_SMART_st_ResetInfo __ret = __this.WarmResetEMV (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_WarmResetEMV_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Voltage_;
		/// <summary>
		/// Uses the same argument handling and result adoption as ResetEMV. Only the Java method
		/// name differs, so the two method IDs are cached in separate fields.
		/// </summary>
		public unsafe BR.Com.Cyvinix.Gedi.Structs.GEDI_SMART_st_ResetInfo WarmResetEMV (BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Slot p0, BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Voltage p1)
		{
			if (id_WarmResetEMV_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Voltage_ == IntPtr.Zero)
				id_WarmResetEMV_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Voltage_ = JNIEnv.GetMethodID (class_ref, "WarmResetEMV", "(Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Slot;Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Voltage;)Lbr/com/cyvinix/gedi/structs/GEDI_SMART_st_ResetInfo;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Structs.GEDI_SMART_st_ResetInfo> (JNIEnv.CallObjectMethod  (Handle, id_WarmResetEMV_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Voltage_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
