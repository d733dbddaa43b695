/*
 * Lets C# code call a Java object that implements the Java interface registered below, by wrapping
 * it as a managed IKMS. Calls from C# go through the public methods: each looks up its Java method
 * ID once per instance on class_ref, packs the arguments into a stack-allocated JValue array,
 * calls through JNI and turns the returned handle into a managed value. Calls from Java go the
 * other way through the static n_ methods: they turn JNI handles into managed objects, call the
 * managed implementation, and turn its result back into a JNI value. Each Get...Handler method
 * builds and caches the delegate for its n_ method. The constructor creates class_ref, every
 * method-ID lookup depends on it, and Dispose releases it, so no method should be called after
 * Dispose.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace BR.Com.Cyvinix.Gedi.Interfaces
{
    /// <summary>
    /// Ties this class to the Java interface name; DoNotGenerateAcw stops an Android callable
    /// wrapper from being generated for it.
    /// </summary>
    [global::Android.Runtime.Register ("br/com/cyvinix/gedi/interfaces/IKMS", DoNotGenerateAcw=true)]
    internal class IKMSInvoker : global::Java.Lang.Object, global::BR.Com.Cyvinix.Gedi.Interfaces.IKMS {
		/// <summary>
		/// One static lookup table keyed by the interface name, shared by every instance;
		/// java_class_ref and ThresholdType both come from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("br/com/cyvinix/gedi/interfaces/IKMS", typeof (IKMSInvoker));
		/// <summary>
		/// The class handle of the interface itself, not of the wrapped object's concrete class;
		/// Validate uses it for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns class_ref, the concrete runtime class of the wrapped object, rather than the
		/// interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's class, created in the constructor and deleted
		/// and zeroed in Dispose; every GetMethodID call below passes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for the handle; transfer tells whether the caller's JNI
		/// reference is taken over or left with the caller.
		/// </summary>
		public static IKMS GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Interfaces.IKMS> (handle, transfer);
		}

		/// <summary>
		/// Runs as an argument to the base constructor, so the cast check happens before the base
		/// class takes the handle; an object that does not implement the interface gives an
		/// InvalidCastException naming its real Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "br.com.cyvinix.gedi.interfaces.IKMS"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before the base dispose; zeroing it means a second
		/// Dispose call skips the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass gives only a local reference, which is valid just for the current JNI
		/// frame, so it is promoted to a global one for the wrapper's lifetime and the local one is
		/// deleted at once.
		/// </summary>
		public IKMSInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed CapturePINBlock path, created on the first call
		/// to the handler method below and reused after that.
		/// </summary>
		static Delegate cb_CapturePINBlock_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Control_ZLbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Data_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// The Func type lists the JNI env and this handles, then the four arguments in Java order
		/// with the boolean as bool, and the result handle last; it must match the n_ method's
		/// signature.
		/// </summary>
		static Delegate GetCapturePINBlock_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Control_ZLbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Data_Ljava_util_List_Handler ()
		{
			if (cb_CapturePINBlock_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Control_ZLbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Data_Ljava_util_List_ == null)
				cb_CapturePINBlock_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Control_ZLbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Data_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr, IntPtr>) n_CapturePINBlock_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Control_ZLbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Data_Ljava_util_List_);
			return cb_CapturePINBlock_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Control_ZLbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Data_Ljava_util_List_;
		}

		/// <summary>
		/// Every incoming handle is resolved with DoNotTransfer because Java keeps ownership of the
		/// references it passed for the call.
		/// </summary>
		static IntPtr n_CapturePINBlock_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Control_ZLbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Data_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::BR.Com.Cyvinix.Gedi.Interfaces.IKMS __this = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Interfaces.IKMS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_Control p0 = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_Control> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_Data p2 = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_Data> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The Java list is wrapped as a JavaList view over the same handle, so managed code
			// reads the Java elements.
			global::System.Collections.Generic.IList<global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_PINBlock> p3 = global::Android.Runtime.JavaList<global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_PINBlock>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_CapturePINBlockInfo __ret = __this.CapturePINBlock (p0, p1, p2, p3);
			// The managed result goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID; zero means not yet looked up.
		/// </summary>
		IntPtr id_CapturePINBlock_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Control_ZLbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Data_Ljava_util_List_;
		/// <summary>
		/// Lookup uses the full JNI signature, so it must match the Java method's parameter and
		/// return types exactly.
		/// </summary>
		public unsafe global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_CapturePINBlockInfo CapturePINBlock (global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_Control p0, bool p1, global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_Data p2, global::System.Collections.Generic.IList<global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_PINBlock> p3)
		{
			if (id_CapturePINBlock_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Control_ZLbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Data_Ljava_util_List_ == IntPtr.Zero)
				id_CapturePINBlock_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Control_ZLbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Data_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "CapturePINBlock", "(Lbr/com/cyvinix/gedi/structs/GEDI_KMS_st_Control;ZLbr/com/cyvinix/gedi/structs/GEDI_KMS_st_Data;Ljava/util/List;)Lbr/com/cyvinix/gedi/structs/GEDI_KMS_st_CapturePINBlockInfo;");
			// Makes a Java list handle from the managed list; it is a local reference this method
			// owns and deletes after the call.
			IntPtr native_p3 = global::Android.Runtime.JavaList<global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_PINBlock>.ToLocalJniHandle (p3);
			// Four slots filled in the Java parameter order: a control object, the boolean flag, a
			// data object, then the list handle.
			JValue* __args = stackalloc JValue [4];
			// A null managed argument is passed as a zero handle, which Java receives as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JValue (native_p3);
			// TransferLocalRef hands the returned local reference to the managed wrapper, so this
			// method does not delete it.
			global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_CapturePINBlockInfo __ret = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_CapturePINBlockInfo> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_CapturePINBlock_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Control_ZLbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Data_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
			// Deleted only after the call returns, since Java needed the list handle during the
			// call.
			JNIEnv.DeleteLocalRef (native_p3);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed DUKPTKSNGet path.
		/// </summary>
		static Delegate cb_DUKPTKSNGet_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_I;
#pragma warning disable 0169
		/// <summary>
		/// Func order: env, this, two enum handles, the int, then the returned array handle.
		/// </summary>
		static Delegate GetDUKPTKSNGet_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_IHandler ()
		{
			if (cb_DUKPTKSNGet_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_I == null)
				cb_DUKPTKSNGet_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_DUKPTKSNGet_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_I);
			return cb_DUKPTKSNGet_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_I;
		}

		/// <summary>
		/// The two enum arguments arrive as object handles and are resolved to their managed
		/// enum-class wrappers; the int arrives as a plain value.
		/// </summary>
		static IntPtr n_DUKPTKSNGet_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::BR.Com.Cyvinix.Gedi.Interfaces.IKMS __this = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Interfaces.IKMS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE p0 = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYPURPOSE p1 = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYPURPOSE> (native_p1, JniHandleOwnership.DoNotTransfer);
			byte[] __ret = __this.DUKPTKSNGet (p0, p1, p2);
			// Builds a new Java byte array from the managed result and returns its handle to Java.
			return JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169

		IntPtr id_DUKPTKSNGet_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_I;
		/// <summary>
		/// Signature ends in "I)[B": the third argument is a Java int and the result is a Java byte
		/// array.
		/// </summary>
		public unsafe byte[] DUKPTKSNGet (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE p0, global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYPURPOSE p1, int p2)
		{
			if (id_DUKPTKSNGet_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_I == IntPtr.Zero)
				id_DUKPTKSNGet_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_I = JNIEnv.GetMethodID (class_ref, "DUKPTKSNGet", "(Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYTYPE;Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYPURPOSE;I)[B");
			// Three slots: two enum object handles, then the int.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2);
			// GetArray copies the returned Java array into a new managed byte array and, with
			// TransferLocalRef, takes over the local reference.
			var __rsp = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_DUKPTKSNGet_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			return __rsp;
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed EncryptData path.
		/// </summary>
		static Delegate cb_EncryptData_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Data_;
#pragma warning disable 0169
		static Delegate GetEncryptData_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Data_Handler ()
		{
			if (cb_EncryptData_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Data_ == null)
				cb_EncryptData_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Data_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_EncryptData_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Data_);
			return cb_EncryptData_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Data_;
		}

		/// <summary>
		/// Takes one data object from Java and returns the managed result to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_EncryptData_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Data_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::BR.Com.Cyvinix.Gedi.Interfaces.IKMS __this = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Interfaces.IKMS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_Data p0 = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_Data> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_Data __ret = __this.EncryptData (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_EncryptData_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Data_;
		/// <summary>
		/// Passes one data object and gets back another data object, taking over its local
		/// reference.
		/// </summary>
		public unsafe global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_Data EncryptData (global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_Data p0)
		{
			if (id_EncryptData_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Data_ == IntPtr.Zero)
				id_EncryptData_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Data_ = JNIEnv.GetMethodID (class_ref, "EncryptData", "(Lbr/com/cyvinix/gedi/structs/GEDI_KMS_st_Data;)Lbr/com/cyvinix/gedi/structs/GEDI_KMS_st_Data;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_Data __ret = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_Data> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_EncryptData_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Data_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed KCVGet path; it follows the same marshaling
		/// pattern as DUKPTKSNGet.
		/// </summary>
		static Delegate cb_KCVGet_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_I;
#pragma warning disable 0169
		static Delegate GetKCVGet_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_IHandler ()
		{
			if (cb_KCVGet_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_I == null)
				cb_KCVGet_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_KCVGet_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_I);
			return cb_KCVGet_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_I;
		}

		/// <summary>
		/// Same handle conversion as n_DUKPTKSNGet, but calls the managed KCVGet.
		/// </summary>
		static IntPtr n_KCVGet_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::BR.Com.Cyvinix.Gedi.Interfaces.IKMS __this = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Interfaces.IKMS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE p0 = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYPURPOSE p1 = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYPURPOSE> (native_p1, JniHandleOwnership.DoNotTransfer);
			byte[] __ret = __this.KCVGet (p0, p1, p2);
			return JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169

		IntPtr id_KCVGet_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_I;
		/// <summary>
		/// Same JNI signature as DUKPTKSNGet; only the Java method name differs, and it picks which
		/// method runs.
		/// </summary>
		public unsafe byte[] KCVGet (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE p0, global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYPURPOSE p1, int p2)
		{
			if (id_KCVGet_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_I == IntPtr.Zero)
				id_KCVGet_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_I = JNIEnv.GetMethodID (class_ref, "KCVGet", "(Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYTYPE;Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYPURPOSE;I)[B");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2);
			// The returned Java byte array is copied into managed memory, and the local reference
			// is released with the wrapper.
			var __rsp = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_KCVGet_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			return __rsp;
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed KeyPresenceTest path; its Func returns bool
		/// rather than a handle.
		/// </summary>
		static Delegate cb_KeyPresenceTest_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_I;
#pragma warning disable 0169
		static Delegate GetKeyPresenceTest_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_IHandler ()
		{
			if (cb_KeyPresenceTest_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_I == null)
				cb_KeyPresenceTest_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, bool>) n_KeyPresenceTest_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_I);
			return cb_KeyPresenceTest_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_I;
		}

		/// <summary>
		/// The boolean result goes back to Java as is; there is no handle to create.
		/// </summary>
		static bool n_KeyPresenceTest_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::BR.Com.Cyvinix.Gedi.Interfaces.IKMS __this = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Interfaces.IKMS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE p0 = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYPURPOSE p1 = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYPURPOSE> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.KeyPresenceTest (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_KeyPresenceTest_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_I;
		/// <summary>
		/// Signature ends in "Z": a Java boolean result, read with CallBooleanMethod, so there is
		/// no reference to take over or release.
		/// </summary>
		public unsafe bool KeyPresenceTest (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE p0, global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYPURPOSE p1, int p2)
		{
			if (id_KeyPresenceTest_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_I == IntPtr.Zero)
				id_KeyPresenceTest_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_I = JNIEnv.GetMethodID (class_ref, "KeyPresenceTest", "(Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYTYPE;Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYPURPOSE;I)Z");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2);
			bool __ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_KeyPresenceTest_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_I, __args);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed Reset path; it takes only the env and this
		/// handles.
		/// </summary>
		static Delegate cb_Reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_Reset == null)
				cb_Reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
			return cb_Reset;
		}

		/// <summary>
		/// No arguments to convert; only the target object is resolved before the managed Reset
		/// runs.
		/// </summary>
		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.Interfaces.IKMS __this = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Interfaces.IKMS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}
#pragma warning restore 0169

		IntPtr id_Reset;
		/// <summary>
		/// With no arguments, no JValue array is built and the method is not unsafe; the call
		/// passes only the object handle and method ID.
		/// </summary>
		public void Reset ()
		{
			if (id_Reset == IntPtr.Zero)
				id_Reset = JNIEnv.GetMethodID (class_ref, "Reset", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_Reset);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed SavePlainKey path.
		/// </summary>
		static Delegate cb_SavePlainKey_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_SaveKey_;
#pragma warning disable 0169
		static Delegate GetSavePlainKey_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_SaveKey_Handler ()
		{
			if (cb_SavePlainKey_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_SaveKey_ == null)
				cb_SavePlainKey_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_SaveKey_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SavePlainKey_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_SaveKey_);
			return cb_SavePlainKey_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_SaveKey_;
		}

		/// <summary>
		/// Resolves the key object handle without taking ownership and calls the managed
		/// implementation; there is nothing to return.
		/// </summary>
		static void n_SavePlainKey_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_SaveKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::BR.Com.Cyvinix.Gedi.Interfaces.IKMS __this = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Interfaces.IKMS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_SaveKey p0 = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_SaveKey> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SavePlainKey (p0);
		}
#pragma warning restore 0169

		IntPtr id_SavePlainKey_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_SaveKey_;
		/// <summary>
		/// Passes one key object by handle, or a zero handle for null, and expects no result.
		/// </summary>
		public unsafe void SavePlainKey (global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_SaveKey p0)
		{
			if (id_SavePlainKey_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_SaveKey_ == IntPtr.Zero)
				id_SavePlainKey_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_SaveKey_ = JNIEnv.GetMethodID (class_ref, "SavePlainKey", "(Lbr/com/cyvinix/gedi/structs/GEDI_KMS_st_SaveKey;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_SavePlainKey_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_SaveKey_, __args);
		}

	}
}
