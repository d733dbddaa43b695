/*
 * Managed peer of the Java class br/com/cyvinix/gedi/LED that bridges one method, Set, which takes
 * an LED identifier and an on/off flag. Managed calls marshal both arguments and invoke Java
 * through _members. Java calls reach managed overrides through n_Set, which is registered by the
 * connector named in Set's Register attribute.
 */
using System;
using Android.Runtime;
using BR.Com.Cyvinix.Gedi.Enums;
using BR.Com.Cyvinix.Gedi.Interfaces;
using Java.Interop;
using Java.Lang;

namespace BR.Com.Cyvinix.Gedi {
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/LED", DoNotGenerateAcw=true)]
	public abstract class LED : global::Java.Lang.Object, global::BR.Com.Cyvinix.Gedi.Interfaces.ILED {
		/// <summary>
		/// Raw JNI class handle of the bound Java class, read from the same member table.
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

		protected LED (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Single per-type table that resolves the Java class and the method and constructor IDs
		/// named by the signature strings below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/LED", typeof (LED));

		[Register (".ctor", "()V", "")]
		public unsafe LED () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object already exists for this peer, so no second one
			// is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creates the Java object for the actual runtime type, adopts its local reference,
			// then runs the ()V constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_Set_Lbr_com_cyvinix_gedi_enums_GEDI_LED_e_Id_Z;
		static Delegate GetSet_Lbr_com_cyvinix_gedi_enums_GEDI_LED_e_Id_ZHandler ()
		{
			if (cb_Set_Lbr_com_cyvinix_gedi_enums_GEDI_LED_e_Id_Z == null)
				cb_Set_Lbr_com_cyvinix_gedi_enums_GEDI_LED_e_Id_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_Set_Lbr_com_cyvinix_gedi_enums_GEDI_LED_e_Id_Z);
			return cb_Set_Lbr_com_cyvinix_gedi_enums_GEDI_LED_e_Id_Z;
		}

		/// <summary>
		/// Entry point for Java calls: wraps the Java this and the LED id without taking their
		/// references, then dispatches to the managed Set.
		/// </summary>
		static void n_Set_Lbr_com_cyvinix_gedi_enums_GEDI_LED_e_Id_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eLED, bool boOnOff)
		{
			LED __this = global::Java.Lang.Object.GetObject<LED> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id eLED = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id> (native_eLED, JniHandleOwnership.DoNotTransfer);
			__this.Set (eLED, boOnOff);
		}

		[Register ("Set", "(Lbr/com/cyvinix/gedi/enums/GEDI_LED_e_Id;Z)V", "GetSet_Lbr_com_cyvinix_gedi_enums_GEDI_LED_e_Id_ZHandler")]
		public virtual unsafe void Set (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id eLED, bool boOnOff)
		{
			const string __id = "Set.(Lbr/com/cyvinix/gedi/enums/GEDI_LED_e_Id;Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null id becomes a Java null reference.
			__args [0] = new JniArgumentValue ((eLED == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eLED).Handle);
			__args [1] = new JniArgumentValue (boOnOff);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}
