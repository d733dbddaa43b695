/*
 * Binds the Java class br/com/cyvinix/gedi/SMART into .NET, so managed code can call its slot
 * operations and managed subclasses can override them and be called back from Java. Each operation
 * has three parts. A public virtual method turns its arguments into JNI handles and invokes the
 * Java method by its "name.signature" id through the shared static _members table. A static n_
 * callback rebuilds managed wrappers from raw handles and calls that virtual method. A cached
 * delegate getter, named in the method's Register attribute, hands the callback to the runtime.
 * SMARTInvoker is the concrete type used to wrap Java SMART objects, because SMART is abstract.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace BR.Com.Cyvinix.Gedi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='SMART']"
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/SMART", DoNotGenerateAcw=true)]
	public abstract class SMART : global::Java.Lang.Object, global::BR.Com.Cyvinix.Gedi.Interfaces.ISMART
	{
		/// <summary>
		/// This is the lookup table for "br/com/cyvinix/gedi/SMART" that all method ids in this
		/// class resolve against.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/SMART", typeof (SMART));

		/// <summary>
		/// Raw handle of the Java class object held by _members, for code that needs the jclass
		/// itself rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Points the base Java.Lang.Object machinery at this class's member table, so ids resolve
		/// against br/com/cyvinix/gedi/SMART rather than java/lang/Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark this class as the binding boundary the runtime
		/// uses when it decides how to dispatch calls on instances of subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether the new
		/// wrapper takes over the passed reference or only borrows it.
		/// </summary>
		protected SMART (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SMART () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the runtime builds this object on behalf of an existing
			// Java instance, and a second Java object must not be created then.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				// The runtime type of this is passed in, so a managed subclass gets a Java object
				// of its own peer class rather than of the abstract SMART.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The handle has to be set before FinishCreateInstance, which needs a live
				// instance; TransferLocalRef lets the wrapper take over the local reference
				// returned by StartCreateInstance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Stays null until the runtime first asks for the PowerOff callback, and is reused after
		/// that.
		/// </summary>
		static Delegate? cb_PowerOff_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this getter, named in the Register attribute, when it binds native
		/// methods for a managed subclass. JNINativeWrapper wraps the callback so managed
		/// exceptions are handled before control returns to Java.
		/// </summary>
		static Delegate GetPowerOff_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_Handler ()
		{
			if (cb_PowerOff_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_ == null)
				cb_PowerOff_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PowerOff_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_);
			return cb_PowerOff_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_;
		}

		/// <summary>
		/// Entry point from Java. Both handles belong to the Java caller, so DoNotTransfer is used
		/// and nothing is released here. The call then goes through the virtual PowerOff, so a
		/// managed override runs.
		/// </summary>
		static void n_PowerOff_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eSlot)
		{
			var __this = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.SMART> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var eSlot = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Slot> (native_eSlot, JniHandleOwnership.DoNotTransfer);
			__this.PowerOff (eSlot);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='SMART']/method[@name='PowerOff' and count(parameter)=1 and parameter[1][@type='br.com.cyvinix.gedi.enums.GEDI_SMART_e_Slot']]"
		[Register ("PowerOff", "(Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Slot;)V", "GetPowerOff_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_Handler")]
		public virtual unsafe void PowerOff (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Slot eSlot)
		{
			// The id is the member name plus the exact JNI descriptor; if it drifts from the Java
			// signature, the lookup in _members fails at call time.
			const string __id = "PowerOff.(Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Slot;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null slot is sent as a JNI null reference, so whether null is accepted is
				// decided by the Java side.
				__args [0] = new JniArgumentValue ((eSlot == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eSlot).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate? cb_ResetEMV_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Voltage_;
#pragma warning disable 0169
		static Delegate GetResetEMV_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Voltage_Handler ()
		{
			if (cb_ResetEMV_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Voltage_ == null)
				cb_ResetEMV_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Voltage_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ResetEMV_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Voltage_);
			return cb_ResetEMV_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Voltage_;
		}

		/// <summary>
		/// ToLocalJniHandle gives Java a new local reference to the returned struct, or a zero
		/// handle when the override returns null.
		/// </summary>
		static IntPtr n_ResetEMV_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Voltage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eSlot, IntPtr native_eVolt)
		{
			var __this = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.SMART> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var eSlot = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Slot> (native_eSlot, JniHandleOwnership.DoNotTransfer);
			var eVolt = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Voltage> (native_eVolt, JniHandleOwnership.DoNotTransfer);
			global::BR.Com.Cyvinix.Gedi.Structs.GEDI_SMART_st_ResetInfo? __ret = __this.ResetEMV (eSlot, eVolt);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='SMART']/method[@name='ResetEMV' and count(parameter)=2 and parameter[1][@type='br.com.cyvinix.gedi.enums.GEDI_SMART_e_Slot'] and parameter[2][@type='br.com.cyvinix.gedi.enums.GEDI_SMART_e_Voltage']]"
		[Register ("ResetEMV", "(Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Slot;Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Voltage;)Lbr/com/cyvinix/gedi/structs/GEDI_SMART_st_ResetInfo;", "GetResetEMV_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Voltage_Handler")]
		public virtual unsafe global::BR.Com.Cyvinix.Gedi.Structs.GEDI_SMART_st_ResetInfo? ResetEMV (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Slot eSlot, global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Voltage eVolt)
		{
			// The descriptor ends in the ResetInfo return type, so this id selects the
			// object-returning overload in _members.
			const string __id = "ResetEMV.(Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Slot;Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Voltage;)Lbr/com/cyvinix/gedi/structs/GEDI_SMART_st_ResetInfo;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((eSlot == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eSlot).Handle);
				// The voltage argument is marshaled the same way as the slot: null becomes a zero
				// handle.
				__args [1] = new JniArgumentValue ((eVolt == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eVolt).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef makes the wrapper own the local reference returned by the call
				// and release it. A Java null result comes back as null.
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Structs.GEDI_SMART_st_ResetInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback for SendAPDU, created on the first request in the getter below.
		/// </summary>
		static Delegate? cb_SendAPDU_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_arrayB;
#pragma warning disable 0169
		static Delegate GetSendAPDU_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_arrayBHandler ()
		{
			if (cb_SendAPDU_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_arrayB == null)
				cb_SendAPDU_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendAPDU_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_arrayB);
			return cb_SendAPDU_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_arrayB;
		}

		/// <summary>
		/// The Java byte array is copied into a managed array before the override runs. Afterwards
		/// that managed copy is written back into the caller's Java array, so any change the
		/// override makes to the command buffer reaches the Java caller.
		/// </summary>
		static IntPtr n_SendAPDU_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_eSlot, IntPtr native_abSBuf)
		{
			var __this = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.SMART> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var eSlot = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Slot> (native_eSlot, JniHandleOwnership.DoNotTransfer);
			// If Java passed a null array, abSBuf is null; the write-back below is then skipped,
			// and the ! hands the null on to SendAPDU.
			byte[]? abSBuf = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_abSBuf, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The override's response bytes become a new Java array whose local reference is
			// returned to the Java caller.
			var __ret = JNIEnv.NewArray (__this.SendAPDU (eSlot, abSBuf!));
			if (abSBuf != null)
				JNIEnv.CopyArray (abSBuf, native_abSBuf);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='SMART']/method[@name='SendAPDU' and count(parameter)=2 and parameter[1][@type='br.com.cyvinix.gedi.enums.GEDI_SMART_e_Slot'] and parameter[2][@type='byte[]']]"
		[Register ("SendAPDU", "(Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Slot;[B)[B", "GetSendAPDU_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_arrayBHandler")]
		public virtual unsafe byte[]? SendAPDU (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Slot eSlot, byte[] abSBuf)
		{
			const string __id = "SendAPDU.(Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Slot;[B)[B";
			// The managed command buffer is copied into a new Java array held by a local
			// reference, which the finally block releases.
			IntPtr native_abSBuf = JNIEnv.NewArray (abSBuf);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((eSlot == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eSlot).Handle);
				__args [1] = new JniArgumentValue (native_abSBuf);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Java response array is copied into a new managed array, and its local
				// reference is released by TransferLocalRef; a null response gives null.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// This runs even when the Java call throws. Any bytes Java changed in the buffer
				// are copied back into abSBuf; for example, a 5-byte command whose Java array was
				// edited in place comes back holding the 5 edited bytes. The local reference is
				// then freed.
				if (abSBuf != null) {
					JNIEnv.CopyArray (native_abSBuf, abSBuf);
					JNIEnv.DeleteLocalRef (native_abSBuf);
				}
			}
		}

		static Delegate? cb_Status_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_;
#pragma warning disable 0169
		static Delegate GetStatus_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_Handler ()
		{
			if (cb_Status_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_ == null)
				cb_Status_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Status_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_);
			return cb_Status_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_;
		}

		/// <summary>
		/// Status returns an enum wrapper object rather than an int, so its result is passed back
		/// to Java as a new local reference.
		/// </summary>
		static IntPtr n_Status_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eSlot)
		{
			var __this = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.SMART> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var eSlot = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Slot> (native_eSlot, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Status (eSlot));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='SMART']/method[@name='Status' and count(parameter)=1 and parameter[1][@type='br.com.cyvinix.gedi.enums.GEDI_SMART_e_Slot']]"
		[Register ("Status", "(Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Slot;)Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Status;", "GetStatus_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_Handler")]
		public virtual unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Status? Status (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Slot eSlot)
		{
			const string __id = "Status.(Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Slot;)Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Status;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((eSlot == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eSlot).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The status wrapper is built from the returned local reference; a Java null
				// becomes null.
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Status> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate? cb_WarmResetEMV_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Voltage_;
#pragma warning disable 0169
		static Delegate GetWarmResetEMV_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Voltage_Handler ()
		{
			if (cb_WarmResetEMV_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Voltage_ == null)
				cb_WarmResetEMV_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Voltage_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_WarmResetEMV_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Voltage_);
			return cb_WarmResetEMV_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Voltage_;
		}

		/// <summary>
		/// Same marshaling as the ResetEMV callback: two borrowed enum handles go in, and a local
		/// reference to the ResetInfo result, or a zero handle, comes out.
		/// </summary>
		static IntPtr n_WarmResetEMV_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Voltage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eSlot, IntPtr native_eVolt)
		{
			var __this = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.SMART> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var eSlot = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Slot> (native_eSlot, JniHandleOwnership.DoNotTransfer);
			var eVolt = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Voltage> (native_eVolt, JniHandleOwnership.DoNotTransfer);
			global::BR.Com.Cyvinix.Gedi.Structs.GEDI_SMART_st_ResetInfo? __ret = __this.WarmResetEMV (eSlot, eVolt);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='SMART']/method[@name='WarmResetEMV' and count(parameter)=2 and parameter[1][@type='br.com.cyvinix.gedi.enums.GEDI_SMART_e_Slot'] and parameter[2][@type='br.com.cyvinix.gedi.enums.GEDI_SMART_e_Voltage']]"
		[Register ("WarmResetEMV", "(Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Slot;Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Voltage;)Lbr/com/cyvinix/gedi/structs/GEDI_SMART_st_ResetInfo;", "GetWarmResetEMV_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Voltage_Handler")]
		public virtual unsafe global::BR.Com.Cyvinix.Gedi.Structs.GEDI_SMART_st_ResetInfo? WarmResetEMV (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Slot eSlot, global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Voltage eVolt)
		{
			// This differs from ResetEMV only in the Java method named by the id; arguments and
			// results are handled in the same way.
			const string __id = "WarmResetEMV.(Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Slot;Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Voltage;)Lbr/com/cyvinix/gedi/structs/GEDI_SMART_st_ResetInfo;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((eSlot == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eSlot).Handle);
				__args [1] = new JniArgumentValue ((eVolt == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eVolt).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef again makes the returned wrapper own the result reference; a
				// Java null result is returned as null.
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Structs.GEDI_SMART_st_ResetInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	/// <summary>
	/// The concrete type the runtime creates when a Java SMART object must be wrapped and no
	/// managed subclass matches it.
	/// </summary>
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/SMART", DoNotGenerateAcw=true)]
	internal class SMARTInvoker : SMART
	{
		public SMARTInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// The new keyword hides the base table with one keyed to SMARTInvoker, so calls made
		/// through an invoker resolve against its own managed type.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new JniPeerMembers ("br/com/cyvinix/gedi/SMART", typeof (SMARTInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
