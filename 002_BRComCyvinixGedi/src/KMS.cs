/*
 * Wraps the Java class br/com/cyvinix/gedi/KMS over JNI so that managed code can call its PIN
 * capture, key storage, key query and encryption methods, and so that a managed subclass can
 * override those methods and be called from Java. Each wrapper method follows the same path. It
 * turns managed arguments into JNI values, invokes the Java method through the shared _members
 * table by its name-plus-signature id, converts the result back, and releases the local references
 * it created. Each overridable method has a cached static delegate and an n_ callback, which the
 * runtime binds when Java calls into a managed override; the callback rebuilds the managed
 * arguments, calls the virtual method and copies array contents back to Java. Arrays are copied in
 * both directions around every call, so they act as in/out buffers on both sides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BR.Com.Cyvinix.Gedi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KMS']"
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/KMS", DoNotGenerateAcw=true)]
	public abstract partial class KMS : global::Java.Lang.Object, global::BR.Com.Cyvinix.Gedi.Interfaces.IKMS {

		/// <summary>
		/// Shared JNI member table for the Java class named here. Every constructor, method call
		/// and threshold property below goes through it, and it caches method ids keyed by the __id
		/// strings. The class name must therefore match the Java type exactly.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("br/com/cyvinix/gedi/KMS", typeof (KMS));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the reference held by _members; it is not a
		/// new reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared table to Java.Lang.Object so that base-class member lookups resolve
		/// against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// wrapper represents. When an instance is actually a managed subclass, member invocation
		/// compares against these to choose between a virtual and a non-virtual Java call. That
		/// choice keeps a managed override that calls base from looping back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass; both describe the same class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer states whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected KMS (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KMS']/constructor[@name='KMS' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe KMS () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java side already created the object and is only
			// attaching this managed peer, so a second Java instance must not be made.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed rather than KMS because KMS is abstract, so a managed subclass
			// gets a Java instance of its own registered type. Creation is split into a start and
			// a finish step so that the handle can be recorded between them.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is stored before FinishCreateInstance so the Java object already maps to
			// this managed instance while construction completes. TransferLocalRef lets SetHandle
			// take over the local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the no-argument Java constructor, signature ()V.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Delegate for the Java-to-managed CapturePIN path, built on first use by the handler
		/// below and reused after that.
		/// </summary>
		static Delegate cb_CapturePIN_IIIIZLbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Control_Callbacks_ZarrayBarrayI;

		/// <summary>
		/// Named in the Register attribute of CapturePIN; the runtime calls it when a managed
		/// subclass overrides CapturePIN, to get the entry point Java will call.
		/// JNINativeWrapper.CreateDelegate wraps n_CapturePIN so that managed exceptions are
		/// handled at the JNI boundary.
		/// </summary>
		static Delegate GetCapturePIN_IIIIZLbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Control_Callbacks_ZarrayBarrayIHandler ()
		{
			// The Func parameters mirror the JNI signature in order: env, this, four ints, a bool,
			// the callback object, a bool and two array handles, with an int returned.
			if (cb_CapturePIN_IIIIZLbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Control_Callbacks_ZarrayBarrayI == null)
				cb_CapturePIN_IIIIZLbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Control_Callbacks_ZarrayBarrayI = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, int, int, int, bool, IntPtr, bool, IntPtr, IntPtr, int> (n_CapturePIN_IIIIZLbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Control_Callbacks_ZarrayBarrayI));
			return cb_CapturePIN_IIIIZLbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Control_Callbacks_ZarrayBarrayI;
		}

		/// <summary>
		/// Java calls this when CapturePIN runs on a Java object whose managed peer overrides it.
		/// Each JNI handle becomes a managed value with DoNotTransfer, because the references
		/// belong to the Java caller's frame.
		/// </summary>
		static int n_CapturePIN_IIIIZLbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Control_Callbacks_ZarrayBarrayI (IntPtr jnienv, IntPtr native__this, int globalTimeout, int eventTimeout, int minPINLen, int maxPINLen, bool nullPIN, IntPtr native_cb, bool plainTextPIN, IntPtr native_clearPIN, IntPtr native_clearPINLen)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.KMS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var cb = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_Control.ICallbacks> (native_cb, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java array into a new managed array, so the override works on a
			// copy; a null Java array yields null.
			var clearPIN = (byte[]) JNIEnv.GetArray (native_clearPIN, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var clearPINLen = (int[]) JNIEnv.GetArray (native_clearPINLen, JniHandleOwnership.DoNotTransfer, typeof (int));
			// Virtual call, so it lands in the managed override.
			int __ret = __this.CapturePIN (globalTimeout, eventTimeout, minPINLen, maxPINLen, nullPIN, cb, plainTextPIN, clearPIN, clearPINLen);
			// Copying back lets clearPIN and clearPINLen work as output buffers for the Java
			// caller. For example, if the override writes 4 into clearPINLen[0], the Java int[]
			// holds 4 after return. Null arrays are skipped because there is nothing to copy into.
			if (clearPIN != null)
				JNIEnv.CopyArray (clearPIN, native_clearPIN);
			if (clearPINLen != null)
				JNIEnv.CopyArray (clearPINLen, native_clearPINLen);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KMS']/method[@name='CapturePIN']"
		[Register ("CapturePIN", "(IIIIZLbr/com/cyvinix/gedi/structs/GEDI_KMS_st_Control$Callbacks;Z[B[I)I", "GetCapturePIN_IIIIZLbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Control_Callbacks_ZarrayBarrayIHandler")]
		public virtual unsafe int CapturePIN (int globalTimeout, int eventTimeout, int minPINLen, int maxPINLen, bool nullPIN, global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_Control.ICallbacks cb, bool plainTextPIN, byte[] clearPIN, int[] clearPINLen)
		{
			// Method key in the form name.signature. _members resolves the Java method id from it,
			// so it must match the Java declaration exactly, including the $ of the nested
			// Callbacks type.
			const string __id = "CapturePIN.(IIIIZLbr/com/cyvinix/gedi/structs/GEDI_KMS_st_Control$Callbacks;Z[B[I)I";
			// Each managed array is copied into a new Java array local reference before the call.
			// The Java method reads and writes these copies, not the managed arrays; a null array
			// produces no Java array.
			IntPtr native_clearPIN = JNIEnv.NewArray (clearPIN);
			IntPtr native_clearPINLen = JNIEnv.NewArray (clearPINLen);
			try {
				// Nine argument slots on the stack, one per parameter in the JNI signature and in
				// the same order. A wrong index would send a value to the wrong Java parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (globalTimeout);
				__args [1] = new JniArgumentValue (eventTimeout);
				__args [2] = new JniArgumentValue (minPINLen);
				__args [3] = new JniArgumentValue (maxPINLen);
				__args [4] = new JniArgumentValue (nullPIN);
				// A null callback reaches Java as a null reference; otherwise its JNI handle is
				// passed, and the object stays owned by the caller.
				__args [5] = new JniArgumentValue ((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				__args [6] = new JniArgumentValue (plainTextPIN);
				__args [7] = new JniArgumentValue (native_clearPIN);
				__args [8] = new JniArgumentValue (native_clearPINLen);
				// Returns the Java method's int result unchanged, after the finally block has run.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Runs even if the Java call throws, so the local references are freed and
				// whatever Java wrote so far is copied back. A caller that passes new int[1] for
				// clearPINLen reads the value Java stored from clearPINLen[0] after the call.
				if (clearPIN != null) {
					JNIEnv.CopyArray (native_clearPIN, clearPIN);
					// Deleted only inside the null check, because a null managed array produced no
					// Java array.
					JNIEnv.DeleteLocalRef (native_clearPIN);
				}
				if (clearPINLen != null) {
					JNIEnv.CopyArray (native_clearPINLen, clearPINLen);
					JNIEnv.DeleteLocalRef (native_clearPINLen);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed CapturePINBlock path.
		/// </summary>
		static Delegate cb_CapturePINBlock_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Control_ZLbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Data_Ljava_util_List_;

		/// <summary>
		/// Named in CapturePINBlock's Register attribute and bound by the runtime for managed
		/// overrides.
		/// </summary>
		static Delegate GetCapturePINBlock_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Control_ZLbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Data_Ljava_util_List_Handler ()
		{
			if (cb_CapturePINBlock_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Control_ZLbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Data_Ljava_util_List_ == null)
				cb_CapturePINBlock_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Control_ZLbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Data_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr, IntPtr> (n_CapturePINBlock_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Control_ZLbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Data_Ljava_util_List_));
			return cb_CapturePINBlock_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Control_ZLbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Data_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-managed path for CapturePINBlock. It wraps the control object, the data object
		/// and the Java List without taking ownership, calls the managed override, and returns its
		/// result to the Java caller.
		/// </summary>
		static IntPtr n_CapturePINBlock_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Control_ZLbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Data_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pstControl, bool boPlaintextPIN, IntPtr native_pstData, IntPtr native_astPB)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.KMS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var pstControl = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_Control> (native_pstControl, JniHandleOwnership.DoNotTransfer);
			var pstData = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_Data> (native_pstData, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle presents the Java List to the override as an IList of
			// GEDI_KMS_st_PINBlock.
			var astPB = global::Android.Runtime.JavaList<global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_PINBlock>.FromJniHandle (native_astPB, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a new local reference for the result, or IntPtr.Zero for
			// null, which JNI returns to the Java caller.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CapturePINBlock (pstControl, boPlaintextPIN, pstData, astPB));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KMS']/method[@name='CapturePINBlock']"
		[Register ("CapturePINBlock", "(Lbr/com/cyvinix/gedi/structs/GEDI_KMS_st_Control;ZLbr/com/cyvinix/gedi/structs/GEDI_KMS_st_Data;Ljava/util/List;)Lbr/com/cyvinix/gedi/structs/GEDI_KMS_st_CapturePINBlockInfo;", "GetCapturePINBlock_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Control_ZLbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Data_Ljava_util_List_Handler")]
		public virtual unsafe global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_CapturePINBlockInfo CapturePINBlock (global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_Control pstControl, bool boPlaintextPIN, global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_Data pstData, global::System.Collections.Generic.IList<global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_PINBlock> astPB)
		{
			// Selects CapturePINBlock by its full signature, whose return type is
			// GEDI_KMS_st_CapturePINBlockInfo.
			const string __id = "CapturePINBlock.(Lbr/com/cyvinix/gedi/structs/GEDI_KMS_st_Control;ZLbr/com/cyvinix/gedi/structs/GEDI_KMS_st_Data;Ljava/util/List;)Lbr/com/cyvinix/gedi/structs/GEDI_KMS_st_CapturePINBlockInfo;";
			// The managed list becomes a Java List local reference before the call; unlike the
			// array parameters of the other methods here, nothing is copied back afterwards.
			IntPtr native_astPB = global::Android.Runtime.JavaList<global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_PINBlock>.ToLocalJniHandle (astPB);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Object arguments go by JNI handle, and null becomes a null Java reference.
				__args [0] = new JniArgumentValue ((pstControl == null) ? IntPtr.Zero : pstControl.Handle);
				__args [1] = new JniArgumentValue (boPlaintextPIN);
				__args [2] = new JniArgumentValue ((pstData == null) ? IntPtr.Zero : pstData.Handle);
				__args [3] = new JniArgumentValue (native_astPB);
				// InvokeVirtualObjectMethod returns a local reference to the result object.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets GetObject take ownership of that reference and return a
				// managed wrapper for it; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_CapturePINBlockInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Released in finally so that an exception from the Java call does not leave the
				// list reference behind.
				JNIEnv.DeleteLocalRef (native_astPB);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed DUKPTKSNGet path.
		/// </summary>
		static Delegate cb_DUKPTKSNGet_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_I;

		/// <summary>
		/// Named in DUKPTKSNGet's Register attribute and bound by the runtime when a subclass
		/// overrides it.
		/// </summary>
		static Delegate GetDUKPTKSNGet_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_IHandler ()
		{
			if (cb_DUKPTKSNGet_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_I == null)
				cb_DUKPTKSNGet_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr> (n_DUKPTKSNGet_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_I));
			return cb_DUKPTKSNGet_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_I;
		}

		/// <summary>
		/// Callback side of DUKPTKSNGet. It wraps the two enum objects, calls the managed override
		/// with the index, and copies the returned byte[] into a new Java array that goes back to
		/// the caller.
		/// </summary>
		static IntPtr n_DUKPTKSNGet_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_I (IntPtr jnienv, IntPtr native__this, IntPtr native_eKeyType, IntPtr native_eKeyPurpose, int uiKeyIndex)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.KMS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var eKeyType = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE> (native_eKeyType, JniHandleOwnership.DoNotTransfer);
			var eKeyPurpose = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYPURPOSE> (native_eKeyPurpose, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray (__this.DUKPTKSNGet (eKeyType, eKeyPurpose, uiKeyIndex));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KMS']/method[@name='DUKPTKSNGet']"
		[Register ("DUKPTKSNGet", "(Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYTYPE;Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYPURPOSE;I)[B", "GetDUKPTKSNGet_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_IHandler")]
		public virtual unsafe byte[] DUKPTKSNGet (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE eKeyType, global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYPURPOSE eKeyPurpose, int uiKeyIndex)
		{
			// The signature takes two enum objects and an int and returns [B, a Java byte array.
			const string __id = "DUKPTKSNGet.(Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYTYPE;Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYPURPOSE;I)[B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// The enum parameters are Java objects, each passed by handle; null becomes a null
			// reference.
			__args [0] = new JniArgumentValue ((eKeyType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eKeyType).Handle);
			__args [1] = new JniArgumentValue ((eKeyPurpose == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eKeyPurpose).Handle);
			__args [2] = new JniArgumentValue (uiKeyIndex);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// GetArray copies the returned Java byte array into a new managed array and, with
			// TransferLocalRef, frees the local reference; a null result gives null.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Cached delegate for the one-argument EncryptData overload.
		/// </summary>
		static Delegate cb_EncryptData_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Data_;

		/// <summary>
		/// Bound by the runtime when a subclass overrides the one-argument EncryptData.
		/// </summary>
		static Delegate GetEncryptData_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Data_Handler ()
		{
			if (cb_EncryptData_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Data_ == null)
				cb_EncryptData_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Data_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_EncryptData_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Data_));
			return cb_EncryptData_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Data_;
		}

		/// <summary>
		/// Callback side of the one-argument EncryptData: a data object comes in, and the
		/// override's data object is returned as a new local reference.
		/// </summary>
		static IntPtr n_EncryptData_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Data_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pstData)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.KMS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var pstData = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_Data> (native_pstData, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.EncryptData (pstData));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KMS']/method[@name='EncryptData' and count(parameter)=1]"
		[Register ("EncryptData", "(Lbr/com/cyvinix/gedi/structs/GEDI_KMS_st_Data;)Lbr/com/cyvinix/gedi/structs/GEDI_KMS_st_Data;", "GetEncryptData_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Data_Handler")]
		public virtual unsafe global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_Data EncryptData (global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_Data pstData)
		{
			// The parameter-count part of the signature separates this overload from the
			// ten-argument one that shares its Java name.
			const string __id = "EncryptData.(Lbr/com/cyvinix/gedi/structs/GEDI_KMS_st_Data;)Lbr/com/cyvinix/gedi/structs/GEDI_KMS_st_Data;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((pstData == null) ? IntPtr.Zero : pstData.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The returned GEDI_KMS_st_Data comes from the Java result, not from the argument;
			// TransferLocalRef gives the wrapper ownership of the reference.
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_Data> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the ten-argument EncryptData overload.
		/// </summary>
		static Delegate cb_EncryptData_IIIIarrayBarrayBarrayBarrayBarrayIarrayB;

		/// <summary>
		/// Bound by the runtime when a subclass overrides the ten-argument EncryptData.
		/// </summary>
		static Delegate GetEncryptData_IIIIarrayBarrayBarrayBarrayBarrayIarrayBHandler ()
		{
			if (cb_EncryptData_IIIIarrayBarrayBarrayBarrayBarrayIarrayB == null)
				cb_EncryptData_IIIIarrayBarrayBarrayBarrayBarrayIarrayB = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, int, int, int, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int> (n_EncryptData_IIIIarrayBarrayBarrayBarrayBarrayIarrayB));
			return cb_EncryptData_IIIIarrayBarrayBarrayBarrayBarrayIarrayB;
		}

		/// <summary>
		/// Callback side of the ten-argument EncryptData. Six Java arrays are copied into managed
		/// arrays and the override runs on those copies. Then all six are copied back, including
		/// icv, wkey, input and ksn, so any array the override changes is also changed for the Java
		/// caller.
		/// </summary>
		static int n_EncryptData_IIIIarrayBarrayBarrayBarrayBarrayIarrayB (IntPtr jnienv, IntPtr native__this, int operation, int keyType, int keyIndex, int eMode, IntPtr native_icv, IntPtr native_wkey, IntPtr native_input, IntPtr native_output, IntPtr native_outputLen, IntPtr native_ksn)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.KMS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var icv = (byte[]) JNIEnv.GetArray (native_icv, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var wkey = (byte[]) JNIEnv.GetArray (native_wkey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var input = (byte[]) JNIEnv.GetArray (native_input, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var output = (byte[]) JNIEnv.GetArray (native_output, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var outputLen = (int[]) JNIEnv.GetArray (native_outputLen, JniHandleOwnership.DoNotTransfer, typeof (int));
			var ksn = (byte[]) JNIEnv.GetArray (native_ksn, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.EncryptData (operation, keyType, keyIndex, eMode, icv, wkey, input, output, outputLen, ksn);
			if (icv != null)
				JNIEnv.CopyArray (icv, native_icv);
			if (wkey != null)
				JNIEnv.CopyArray (wkey, native_wkey);
			if (input != null)
				JNIEnv.CopyArray (input, native_input);
			if (output != null)
				JNIEnv.CopyArray (output, native_output);
			if (outputLen != null)
				JNIEnv.CopyArray (outputLen, native_outputLen);
			if (ksn != null)
				JNIEnv.CopyArray (ksn, native_ksn);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KMS']/method[@name='EncryptData' and count(parameter)=10]"
		[Register ("EncryptData", "(IIII[B[B[B[B[I[B)I", "GetEncryptData_IIIIarrayBarrayBarrayBarrayBarrayIarrayBHandler")]
		public virtual unsafe int EncryptData (int operation, int keyType, int keyIndex, int eMode, byte[] icv, byte[] wkey, byte[] input, byte[] output, int[] outputLen, byte[] ksn)
		{
			// Signature (IIII[B[B[B[B[I[B)I: four ints, four byte arrays, one int array and one
			// byte array in that order, returning int.
			const string __id = "EncryptData.(IIII[B[B[B[B[I[B)I";
			// All six arrays are copied to new Java arrays before the call, and Java works on
			// these copies.
			IntPtr native_icv = JNIEnv.NewArray (icv);
			IntPtr native_wkey = JNIEnv.NewArray (wkey);
			IntPtr native_input = JNIEnv.NewArray (input);
			IntPtr native_output = JNIEnv.NewArray (output);
			IntPtr native_outputLen = JNIEnv.NewArray (outputLen);
			IntPtr native_ksn = JNIEnv.NewArray (ksn);
			try {
				// Ten slots in the same order as the signature above.
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				__args [0] = new JniArgumentValue (operation);
				__args [1] = new JniArgumentValue (keyType);
				__args [2] = new JniArgumentValue (keyIndex);
				__args [3] = new JniArgumentValue (eMode);
				__args [4] = new JniArgumentValue (native_icv);
				__args [5] = new JniArgumentValue (native_wkey);
				__args [6] = new JniArgumentValue (native_input);
				__args [7] = new JniArgumentValue (native_output);
				__args [8] = new JniArgumentValue (native_outputLen);
				__args [9] = new JniArgumentValue (native_ksn);
				// The int status from Java is returned unchanged.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Copy-back covers every array, so output and outputLen receive what Java wrote,
				// and icv, wkey, input and ksn also take on any change Java made. An array that
				// was null was never created, so both the copy and the delete are skipped for it.
				if (icv != null) {
					JNIEnv.CopyArray (native_icv, icv);
					JNIEnv.DeleteLocalRef (native_icv);
				}
				if (wkey != null) {
					JNIEnv.CopyArray (native_wkey, wkey);
					JNIEnv.DeleteLocalRef (native_wkey);
				}
				if (input != null) {
					JNIEnv.CopyArray (native_input, input);
					JNIEnv.DeleteLocalRef (native_input);
				}
				if (output != null) {
					JNIEnv.CopyArray (native_output, output);
					JNIEnv.DeleteLocalRef (native_output);
				}
				if (outputLen != null) {
					JNIEnv.CopyArray (native_outputLen, outputLen);
					JNIEnv.DeleteLocalRef (native_outputLen);
				}
				if (ksn != null) {
					JNIEnv.CopyArray (native_ksn, ksn);
					JNIEnv.DeleteLocalRef (native_ksn);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed GetPINBlock path.
		/// </summary>
		static Delegate cb_GetPINBlock_IIarrayBILjava_lang_String_arrayBarrayB;

		/// <summary>
		/// Bound by the runtime when a subclass overrides GetPINBlock.
		/// </summary>
		static Delegate GetGetPINBlock_IIarrayBILjava_lang_String_arrayBarrayBHandler ()
		{
			if (cb_GetPINBlock_IIarrayBILjava_lang_String_arrayBarrayB == null)
				cb_GetPINBlock_IIarrayBILjava_lang_String_arrayBarrayB = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, int, IntPtr, int, IntPtr, IntPtr, IntPtr, int> (n_GetPINBlock_IIarrayBILjava_lang_String_arrayBarrayB));
			return cb_GetPINBlock_IIarrayBILjava_lang_String_arrayBarrayB;
		}

		/// <summary>
		/// Callback side of GetPINBlock. pan arrives as a Java string and becomes a managed string
		/// with no copy-back, while wkey, output and ksn are copied back after the override runs.
		/// </summary>
		static int n_GetPINBlock_IIarrayBILjava_lang_String_arrayBarrayB (IntPtr jnienv, IntPtr native__this, int keyType, int keyIndex, IntPtr native_wkey, int blockType, IntPtr native_pan, IntPtr native_output, IntPtr native_ksn)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.KMS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var wkey = (byte[]) JNIEnv.GetArray (native_wkey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var pan = JNIEnv.GetString (native_pan, JniHandleOwnership.DoNotTransfer);
			var output = (byte[]) JNIEnv.GetArray (native_output, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var ksn = (byte[]) JNIEnv.GetArray (native_ksn, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.GetPINBlock (keyType, keyIndex, wkey, blockType, pan, output, ksn);
			if (wkey != null)
				JNIEnv.CopyArray (wkey, native_wkey);
			if (output != null)
				JNIEnv.CopyArray (output, native_output);
			if (ksn != null)
				JNIEnv.CopyArray (ksn, native_ksn);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KMS']/method[@name='GetPINBlock']"
		[Register ("GetPINBlock", "(II[BILjava/lang/String;[B[B)I", "GetGetPINBlock_IIarrayBILjava_lang_String_arrayBarrayBHandler")]
		public virtual unsafe int GetPINBlock (int keyType, int keyIndex, byte[] wkey, int blockType, string pan, byte[] output, byte[] ksn)
		{
			// Signature (II[BILjava/lang/String;[B[B)I: two ints, a byte array, an int, a string
			// and two byte arrays, returning int.
			const string __id = "GetPINBlock.(II[BILjava/lang/String;[B[B)I";
			IntPtr native_wkey = JNIEnv.NewArray (wkey);
			// pan becomes a new Java string local reference for the duration of the call.
			IntPtr native_pan = JNIEnv.NewString (pan);
			IntPtr native_output = JNIEnv.NewArray (output);
			IntPtr native_ksn = JNIEnv.NewArray (ksn);
			try {
				// Seven slots in signature order; pan sits at index 4, between blockType and
				// output.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (keyType);
				__args [1] = new JniArgumentValue (keyIndex);
				__args [2] = new JniArgumentValue (native_wkey);
				__args [3] = new JniArgumentValue (blockType);
				__args [4] = new JniArgumentValue (native_pan);
				__args [5] = new JniArgumentValue (native_output);
				__args [6] = new JniArgumentValue (native_ksn);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Copied back in finally even if the call throws, so output and ksn hold Java's
				// bytes after return.
				if (wkey != null) {
					JNIEnv.CopyArray (native_wkey, wkey);
					JNIEnv.DeleteLocalRef (native_wkey);
				}
				// The string reference is released unconditionally, matching how it was created
				// above.
				JNIEnv.DeleteLocalRef (native_pan);
				if (output != null) {
					JNIEnv.CopyArray (native_output, output);
					JNIEnv.DeleteLocalRef (native_output);
				}
				if (ksn != null) {
					JNIEnv.CopyArray (native_ksn, ksn);
					JNIEnv.DeleteLocalRef (native_ksn);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed KCVGet path.
		/// </summary>
		static Delegate cb_KCVGet_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_I;

		/// <summary>
		/// Bound by the runtime when a subclass overrides KCVGet.
		/// </summary>
		static Delegate GetKCVGet_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_IHandler ()
		{
			if (cb_KCVGet_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_I == null)
				cb_KCVGet_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr> (n_KCVGet_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_I));
			return cb_KCVGet_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_I;
		}

		/// <summary>
		/// Callback side of KCVGet, shaped like the DUKPTKSNGet callback: two enum objects and an
		/// index come in, and a byte array goes out as a new Java array.
		/// </summary>
		static IntPtr n_KCVGet_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_I (IntPtr jnienv, IntPtr native__this, IntPtr native_eKeyType, IntPtr native_eKeyPurpose, int uiKeyIndex)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.KMS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var eKeyType = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE> (native_eKeyType, JniHandleOwnership.DoNotTransfer);
			var eKeyPurpose = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYPURPOSE> (native_eKeyPurpose, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray (__this.KCVGet (eKeyType, eKeyPurpose, uiKeyIndex));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KMS']/method[@name='KCVGet']"
		[Register ("KCVGet", "(Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYTYPE;Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYPURPOSE;I)[B", "GetKCVGet_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_IHandler")]
		public virtual unsafe byte[] KCVGet (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE eKeyType, global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYPURPOSE eKeyPurpose, int uiKeyIndex)
		{
			const string __id = "KCVGet.(Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYTYPE;Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYPURPOSE;I)[B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// The enum objects are passed by handle, and null becomes a null reference.
			__args [0] = new JniArgumentValue ((eKeyType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eKeyType).Handle);
			__args [1] = new JniArgumentValue ((eKeyPurpose == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eKeyPurpose).Handle);
			__args [2] = new JniArgumentValue (uiKeyIndex);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Copies the returned Java byte array into a managed array and frees the local
			// reference; a null result gives null.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Cached delegate for the enum-based KeyPresenceTest overload.
		/// </summary>
		static Delegate cb_KeyPresenceTest_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_I;

		/// <summary>
		/// Bound by the runtime when a subclass overrides the enum overload.
		/// </summary>
		static Delegate GetKeyPresenceTest_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_IHandler ()
		{
			if (cb_KeyPresenceTest_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_I == null)
				cb_KeyPresenceTest_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, int, bool> (n_KeyPresenceTest_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_I));
			return cb_KeyPresenceTest_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_I;
		}

		/// <summary>
		/// Callback for the enum overload; the bool from the override goes straight back to Java as
		/// a JNI boolean.
		/// </summary>
		static bool n_KeyPresenceTest_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_I (IntPtr jnienv, IntPtr native__this, IntPtr native_eKeyType, IntPtr native_eKeyPurpose, int uiKeyIndex)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.KMS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var eKeyType = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE> (native_eKeyType, JniHandleOwnership.DoNotTransfer);
			var eKeyPurpose = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYPURPOSE> (native_eKeyPurpose, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.KeyPresenceTest (eKeyType, eKeyPurpose, uiKeyIndex);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KMS']/method[@name='KeyPresenceTest' and count(parameter)=3 and parameter[1][@type='br.com.cyvinix.gedi.enums.GEDI_KMS_e_KEYTYPE']]"
		[Register ("KeyPresenceTest", "(Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYTYPE;Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYPURPOSE;I)Z", "GetKeyPresenceTest_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_IHandler")]
		public virtual unsafe bool KeyPresenceTest (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE eKeyType, global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYPURPOSE eKeyPurpose, int uiKeyIndex)
		{
			// This overload and the int overload share the Java name KeyPresenceTest; the
			// signature part of __id, ending in Z here, selects this one.
			const string __id = "KeyPresenceTest.(Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYTYPE;Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYPURPOSE;I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((eKeyType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eKeyType).Handle);
			__args [1] = new JniArgumentValue ((eKeyPurpose == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eKeyPurpose).Handle);
			__args [2] = new JniArgumentValue (uiKeyIndex);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the int-based KeyPresenceTest overload.
		/// </summary>
		static Delegate cb_KeyPresenceTest_III;

		/// <summary>
		/// Bound by the runtime when a subclass overrides the int overload.
		/// </summary>
		static Delegate GetKeyPresenceTest_IIIHandler ()
		{
			if (cb_KeyPresenceTest_III == null)
				cb_KeyPresenceTest_III = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, int, int, int> (n_KeyPresenceTest_III));
			return cb_KeyPresenceTest_III;
		}

		/// <summary>
		/// There are no arrays or objects to marshal here, so the int arguments and the int result
		/// pass straight through.
		/// </summary>
		static int n_KeyPresenceTest_III (IntPtr jnienv, IntPtr native__this, int keyType, int keyPurpose, int keyIndex)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.KMS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.KeyPresenceTest (keyType, keyPurpose, keyIndex);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KMS']/method[@name='KeyPresenceTest' and count(parameter)=3 and parameter[1][@type='int']]"
		[Register ("KeyPresenceTest", "(III)I", "GetKeyPresenceTest_IIIHandler")]
		public virtual unsafe int KeyPresenceTest (int keyType, int keyPurpose, int keyIndex)
		{
			// Selected by (III)I. The int constants this class declares, such as KeytypeTdes (1)
			// and KeypurposePin (0), have the type this overload takes.
			const string __id = "KeyPresenceTest.(III)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (keyType);
			__args [1] = new JniArgumentValue (keyPurpose);
			__args [2] = new JniArgumentValue (keyIndex);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed Reset path.
		/// </summary>
		static Delegate cb_Reset;

		/// <summary>
		/// Bound by the runtime when a subclass overrides Reset.
		/// </summary>
		static Delegate GetResetHandler ()
		{
			if (cb_Reset == null)
				cb_Reset = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Reset));
			return cb_Reset;
		}

		/// <summary>
		/// Callback for Reset. It finds the managed peer of the Java object and calls its override;
		/// there are no arguments or result to marshal.
		/// </summary>
		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.KMS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KMS']/method[@name='Reset']"
		[Register ("Reset", "()V", "GetResetHandler")]
		public virtual unsafe void Reset ()
		{
			const string __id = "Reset.()V";
			// With no arguments, null is passed instead of an argument buffer.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the object-based SavePlainKey overload.
		/// </summary>
		static Delegate cb_SavePlainKey_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_SaveKey_;

		/// <summary>
		/// Bound by the runtime when a subclass overrides the object-based SavePlainKey.
		/// </summary>
		static Delegate GetSavePlainKey_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_SaveKey_Handler ()
		{
			if (cb_SavePlainKey_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_SaveKey_ == null)
				cb_SavePlainKey_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_SaveKey_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SavePlainKey_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_SaveKey_));
			return cb_SavePlainKey_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_SaveKey_;
		}

		/// <summary>
		/// Callback for the SavePlainKey overload that takes a GEDI_KMS_st_SaveKey object; it only
		/// wraps that object and forwards it.
		/// </summary>
		static void n_SavePlainKey_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_SaveKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pstParameters)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.KMS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var pstParameters = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_SaveKey> (native_pstParameters, JniHandleOwnership.DoNotTransfer);
			__this.SavePlainKey (pstParameters);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KMS']/method[@name='SavePlainKey' and count(parameter)=1]"
		[Register ("SavePlainKey", "(Lbr/com/cyvinix/gedi/structs/GEDI_KMS_st_SaveKey;)V", "GetSavePlainKey_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_SaveKey_Handler")]
		public virtual unsafe void SavePlainKey (global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_SaveKey pstParameters)
		{
			const string __id = "SavePlainKey.(Lbr/com/cyvinix/gedi/structs/GEDI_KMS_st_SaveKey;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The parameter object is passed by handle without copying; null becomes a null
			// reference.
			__args [0] = new JniArgumentValue ((pstParameters == null) ? IntPtr.Zero : pstParameters.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the five-argument SavePlainKey overload.
		/// </summary>
		static Delegate cb_SavePlainKey_IIIarrayBarrayB;

		/// <summary>
		/// Bound by the runtime when a subclass overrides the five-argument SavePlainKey.
		/// </summary>
		static Delegate GetSavePlainKey_IIIarrayBarrayBHandler ()
		{
			if (cb_SavePlainKey_IIIarrayBarrayB == null)
				cb_SavePlainKey_IIIarrayBarrayB = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, int, int, IntPtr, IntPtr, int> (n_SavePlainKey_IIIarrayBarrayB));
			return cb_SavePlainKey_IIIarrayBarrayB;
		}

		/// <summary>
		/// Callback for the five-argument SavePlainKey. key and ksn are copied into managed arrays,
		/// the override runs, and both are copied back into the Java arrays.
		/// </summary>
		static int n_SavePlainKey_IIIarrayBarrayB (IntPtr jnienv, IntPtr native__this, int keyType, int keyPurpose, int keyIndex, IntPtr native_key, IntPtr native_ksn)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.KMS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var key = (byte[]) JNIEnv.GetArray (native_key, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var ksn = (byte[]) JNIEnv.GetArray (native_ksn, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.SavePlainKey (keyType, keyPurpose, keyIndex, key, ksn);
			if (key != null)
				JNIEnv.CopyArray (key, native_key);
			if (ksn != null)
				JNIEnv.CopyArray (ksn, native_ksn);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KMS']/method[@name='SavePlainKey' and count(parameter)=5]"
		[Register ("SavePlainKey", "(III[B[B)I", "GetSavePlainKey_IIIarrayBarrayBHandler")]
		public virtual unsafe int SavePlainKey (int keyType, int keyPurpose, int keyIndex, byte[] key, byte[] ksn)
		{
			// Signature (III[B[B)I: three ints, then the key and ksn byte arrays, returning int.
			const string __id = "SavePlainKey.(III[B[B)I";
			// key and ksn are copied into new Java arrays before the call; a null array produces
			// none.
			IntPtr native_key = JNIEnv.NewArray (key);
			IntPtr native_ksn = JNIEnv.NewArray (ksn);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (keyType);
				__args [1] = new JniArgumentValue (keyPurpose);
				__args [2] = new JniArgumentValue (keyIndex);
				__args [3] = new JniArgumentValue (native_key);
				__args [4] = new JniArgumentValue (native_ksn);
				// The int result from Java is returned after the finally block runs.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// key and ksn are copied back as well, so whatever Java leaves in them replaces
				// the managed contents.
				if (key != null) {
					JNIEnv.CopyArray (native_key, key);
					JNIEnv.DeleteLocalRef (native_key);
				}
				if (ksn != null) {
					JNIEnv.CopyArray (native_ksn, ksn);
					JNIEnv.DeleteLocalRef (native_ksn);
				}
			}
		}
	} /* class KMS */
} /* namespace BR.Com.Cyvinix.Gedi */
