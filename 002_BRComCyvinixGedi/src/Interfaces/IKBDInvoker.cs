/*
 * Wraps a Java object that implements the br.com.cyvinix.gedi.interfaces.IKBD interface so managed
 * code can call it through JNI, and supplies static callbacks that route Java calls back into a
 * managed IKBD. The constructor checks the handle's type, then keeps a global reference to the
 * object's concrete Java class. Each instance method looks up its Java method ID against that
 * class on first use, packs its arguments into a stack JValue array and wraps any returned object.
 * Each n_ callback does the reverse: it finds the managed peer for the incoming handle, calls the
 * interface method and hands back a local JNI handle.
 */
using System;
using Android.Runtime;

namespace BR.Com.Cyvinix.Gedi.Interfaces
{
	/// <summary>
	/// DoNotGenerateAcw=true means no Android callable wrapper is produced for this class; the
	/// registered name binds it to the existing Java interface.
	/// </summary>
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/interfaces/IKBD", DoNotGenerateAcw=true)]
	internal class IKBDInvoker : global::Java.Lang.Object, global::BR.Com.Cyvinix.Gedi.Interfaces.IKBD {
		static IntPtr java_class_ref {
			// Handle of the interface type itself, taken from _members; Validate checks against
			// it. It differs from class_ref, which is the instance's runtime class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete class rather than the interface, so member lookups in the base
		/// class resolve against the object's real Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this instance. The constructor sets it and Dispose frees it;
		/// it is zero once the instance is disposed.
		/// </summary>
		IntPtr class_ref;

		public static new global::BR.Com.Cyvinix.Gedi.Interfaces.IKBD GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.IKBD> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base constructor call, before any field is set. A handle whose
			// object does not implement the interface throws InvalidCastException naming its
			// actual class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "br.com.cyvinix.gedi.interfaces.IKBD"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// After the first Dispose the field is zero, so a second Dispose deletes nothing.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IKBDInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which would become invalid when the
			// current JNI frame ends. It is promoted to a global reference, and the local one is
			// deleted to free its slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_Get_IZ;
		public unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KBD_e_Key Get (int p0, bool p1)
		{
			// Method IDs are cached per instance. The first call resolves the ID and later calls
			// reuse it. "(IZ)" means an int and a boolean argument, returning a GEDI_KBD_e_Key
			// object.
			if (id_Get_IZ == IntPtr.Zero)
				id_Get_IZ = JNIEnv.GetMethodID (class_ref, "Get", "(IZ)Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_Key;");
			// Array slots must follow the signature order: p0 as the int, p1 as the boolean.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// TransferLocalRef hands ownership of the returned local reference to the wrapper, so
			// the reference is not left behind in the JNI frame.
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KBD_e_Key> (JNIEnv.CallObjectMethod  (Handle, id_Get_IZ, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_Get_IZ;
#pragma warning disable 0169
		static Delegate GetGet_IZHandler ()
		{
			// Created on first request and kept in a static field, so every later request gets the
			// same delegate and it stays reachable.
			if (cb_Get_IZ == null)
				cb_Get_IZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool, IntPtr>) n_Get_IZ);
			return cb_Get_IZ;
		}

		static IntPtr n_Get_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
		{
			// DoNotTransfer, because the reference belongs to the JNI caller and must not be
			// released here.
			global::BR.Com.Cyvinix.Gedi.Interfaces.IKBD __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.IKBD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new local reference that Java receives as the
			// return value.
			return JNIEnv.ToLocalJniHandle (__this.Get (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_PowerKeyModeGet;
		public global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KBD_e_PowerKeyMode PowerKeyModeGet ()
		{
			if (id_PowerKeyModeGet == IntPtr.Zero)
				id_PowerKeyModeGet = JNIEnv.GetMethodID (class_ref, "PowerKeyModeGet", "()Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_PowerKeyMode;");
			// Same lookup-then-call pattern as Get, with no arguments and the result wrapped as
			// GEDI_KBD_e_PowerKeyMode.
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KBD_e_PowerKeyMode> (JNIEnv.CallObjectMethod  (Handle, id_PowerKeyModeGet), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_PowerKeyModeGet;
#pragma warning disable 0169
		static Delegate GetPowerKeyModeGetHandler ()
		{
			if (cb_PowerKeyModeGet == null)
				cb_PowerKeyModeGet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_PowerKeyModeGet);
			return cb_PowerKeyModeGet;
		}

		static IntPtr n_PowerKeyModeGet (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.Interfaces.IKBD __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.IKBD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PowerKeyModeGet ());
		}
#pragma warning restore 0169

		IntPtr id_PowerKeyModeSet_Lbr_com_cyvinix_gedi_enums_GEDI_KBD_e_PowerKeyMode_;
		public unsafe void PowerKeyModeSet (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KBD_e_PowerKeyMode p0)
		{
			if (id_PowerKeyModeSet_Lbr_com_cyvinix_gedi_enums_GEDI_KBD_e_PowerKeyMode_ == IntPtr.Zero)
				id_PowerKeyModeSet_Lbr_com_cyvinix_gedi_enums_GEDI_KBD_e_PowerKeyMode_ = JNIEnv.GetMethodID (class_ref, "PowerKeyModeSet", "(Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_PowerKeyMode;)V");
			JValue* __args = stackalloc JValue [1];
			// A null argument becomes Java null. Otherwise the wrapper's existing handle is passed
			// without giving up ownership.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_PowerKeyModeSet_Lbr_com_cyvinix_gedi_enums_GEDI_KBD_e_PowerKeyMode_, __args);
		}

		static Delegate cb_PowerKeyModeSet_Lbr_com_cyvinix_gedi_enums_GEDI_KBD_e_PowerKeyMode_;
#pragma warning disable 0169
		static Delegate GetPowerKeyModeSet_Lbr_com_cyvinix_gedi_enums_GEDI_KBD_e_PowerKeyMode_Handler ()
		{
			if (cb_PowerKeyModeSet_Lbr_com_cyvinix_gedi_enums_GEDI_KBD_e_PowerKeyMode_ == null)
				cb_PowerKeyModeSet_Lbr_com_cyvinix_gedi_enums_GEDI_KBD_e_PowerKeyMode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PowerKeyModeSet_Lbr_com_cyvinix_gedi_enums_GEDI_KBD_e_PowerKeyMode_);
			return cb_PowerKeyModeSet_Lbr_com_cyvinix_gedi_enums_GEDI_KBD_e_PowerKeyMode_;
		}

		static void n_PowerKeyModeSet_Lbr_com_cyvinix_gedi_enums_GEDI_KBD_e_PowerKeyMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::BR.Com.Cyvinix.Gedi.Interfaces.IKBD __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.IKBD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument handle is also owned by the caller, so it is wrapped with
			// DoNotTransfer.
			global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KBD_e_PowerKeyMode p0 = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KBD_e_PowerKeyMode> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PowerKeyModeSet (p0);
		}
#pragma warning restore 0169

		IntPtr id_Scan;
		public global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KBD_e_Key Scan ()
		{
			if (id_Scan == IntPtr.Zero)
				id_Scan = JNIEnv.GetMethodID (class_ref, "Scan", "()Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_Key;");
			// Same shape as PowerKeyModeGet, but the result is wrapped as GEDI_KBD_e_Key.
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KBD_e_Key> (JNIEnv.CallObjectMethod  (Handle, id_Scan), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_Scan;
#pragma warning disable 0169
		static Delegate GetScanHandler ()
		{
			if (cb_Scan == null)
				cb_Scan = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Scan);
			return cb_Scan;
		}

		static IntPtr n_Scan (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.Interfaces.IKBD __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.IKBD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Scan ());
		}
#pragma warning restore 0169

		IntPtr id_Set_Lbr_com_cyvinix_gedi_structs_GEDI_KBD_st_Info_;
		public unsafe void Set (global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KBD_st_Info p0)
		{
			if (id_Set_Lbr_com_cyvinix_gedi_structs_GEDI_KBD_st_Info_ == IntPtr.Zero)
				id_Set_Lbr_com_cyvinix_gedi_structs_GEDI_KBD_st_Info_ = JNIEnv.GetMethodID (class_ref, "Set", "(Lbr/com/cyvinix/gedi/structs/GEDI_KBD_st_Info;)V");
			JValue* __args = stackalloc JValue [1];
			// Follows the same null-to-zero rule as PowerKeyModeSet, for a GEDI_KBD_st_Info
			// argument.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_Set_Lbr_com_cyvinix_gedi_structs_GEDI_KBD_st_Info_, __args);
		}

		static Delegate cb_Set_Lbr_com_cyvinix_gedi_structs_GEDI_KBD_st_Info_;
#pragma warning disable 0169
		static Delegate GetSet_Lbr_com_cyvinix_gedi_structs_GEDI_KBD_st_Info_Handler ()
		{
			if (cb_Set_Lbr_com_cyvinix_gedi_structs_GEDI_KBD_st_Info_ == null)
				cb_Set_Lbr_com_cyvinix_gedi_structs_GEDI_KBD_st_Info_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Set_Lbr_com_cyvinix_gedi_structs_GEDI_KBD_st_Info_);
			return cb_Set_Lbr_com_cyvinix_gedi_structs_GEDI_KBD_st_Info_;
		}

		static void n_Set_Lbr_com_cyvinix_gedi_structs_GEDI_KBD_st_Info_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::BR.Com.Cyvinix.Gedi.Interfaces.IKBD __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.IKBD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both the target and the argument are resolved from caller-owned handles before the
			// managed Set runs.
			global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KBD_st_Info p0 = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KBD_st_Info> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Set (p0);
		}
#pragma warning restore 0169

		IntPtr id_SoundSet_ZII;
		public unsafe void SoundSet (bool p0, int p1, int p2)
		{
			// "(ZII)V" is a boolean followed by two ints, returning void. The JValue slots below
			// follow that order.
			if (id_SoundSet_ZII == IntPtr.Zero)
				id_SoundSet_ZII = JNIEnv.GetMethodID (class_ref, "SoundSet", "(ZII)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_SoundSet_ZII, __args);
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
		/// Primitive arguments arrive already converted, so only the target object needs resolving.
		/// </summary>
		static void n_SoundSet_ZII (IntPtr jnienv, IntPtr native__this, bool p0, int p1, int p2)
		{
			global::BR.Com.Cyvinix.Gedi.Interfaces.IKBD __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Interfaces.IKBD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SoundSet (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Associates this class with the Java interface name. Its JniPeerType backs
		/// java_class_ref, and its ManagedPeerType backs ThresholdType.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("br/com/cyvinix/gedi/interfaces/IKBD", typeof (IKBDInvoker));
	}
}
