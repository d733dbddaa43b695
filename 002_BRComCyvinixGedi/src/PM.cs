/*
 * Managed peer of the Java class br/com/cyvinix/gedi/PM that bridges three void methods:
 * ApDefaultSet and ApDelete take a name string, and UpdateFromFile takes a file name and a storage
 * enum. Managed calls convert strings to Java strings, invoke Java through _members, and delete
 * those local references in a finally block. Java calls reach managed overrides through the n_
 * callbacks registered by the connectors named in each Register attribute.
 */
using System;
using Android.Runtime;
using BR.Com.Cyvinix.Gedi.Interfaces;
using Java.Interop;
using Java.Lang;

namespace BR.Com.Cyvinix.Gedi {
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/PM", DoNotGenerateAcw=true)]
	public abstract class PM : global::Java.Lang.Object, global::BR.Com.Cyvinix.Gedi.Interfaces.IPM {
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

		protected PM (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Per-type table that resolves the Java class and the method IDs for each signature
		/// string.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/PM", typeof (PM));

		[Register (".ctor", "()V", "")]
		public unsafe PM () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so the peer does not create a
			// second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creates the Java object for the runtime type, adopts its local reference, then
			// finishes the ()V constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Delegate cache built on first request by its connector and reused afterwards.
		/// </summary>
		static Delegate cb_ApDefaultSet_Ljava_lang_String_;
		static Delegate GetApDefaultSet_Ljava_lang_String_Handler ()
		{
			if (cb_ApDefaultSet_Ljava_lang_String_ == null)
				cb_ApDefaultSet_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ApDefaultSet_Ljava_lang_String_);
			return cb_ApDefaultSet_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry: wraps this and reads the name string without taking either reference,
		/// then calls the managed override.
		/// </summary>
		static void n_ApDefaultSet_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_szApName)
		{
			global::BR.Com.Cyvinix.Gedi.PM __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.PM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string szApName = JNIEnv.GetString (native_szApName, JniHandleOwnership.DoNotTransfer	);
			__this.ApDefaultSet (szApName);
		}

		[Register ("ApDefaultSet", "(Ljava/lang/String;)V", "GetApDefaultSet_Ljava_lang_String_Handler")]
		public virtual unsafe void ApDefaultSet (string szApName)
		{
			const string __id = "ApDefaultSet.(Ljava/lang/String;)V";
			// Creates a Java string local reference for the name; it is deleted in the finally
			// block whether or not the call throws.
			IntPtr native_szApName = JNIEnv.NewString (szApName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_szApName);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_szApName);
			}
		}

		/// <summary>
		/// Delegate cache for the ApDelete callback.
		/// </summary>
		static Delegate cb_ApDelete_Ljava_lang_String_;
		static Delegate GetApDelete_Ljava_lang_String_Handler ()
		{
			if (cb_ApDelete_Ljava_lang_String_ == null)
				cb_ApDelete_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ApDelete_Ljava_lang_String_);
			return cb_ApDelete_Ljava_lang_String_;
		}

		/// <summary>
		/// Same pattern as n_ApDefaultSet, but it dispatches to ApDelete.
		/// </summary>
		static void n_ApDelete_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_szApName)
		{
			global::BR.Com.Cyvinix.Gedi.PM __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.PM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string szApName = JNIEnv.GetString (native_szApName, JniHandleOwnership.DoNotTransfer	);
			__this.ApDelete (szApName);
		}

		/// <summary>
		/// Same marshalling as ApDefaultSet, with a different Java method signature id.
		/// </summary>
		[Register ("ApDelete", "(Ljava/lang/String;)V", "GetApDelete_Ljava_lang_String_Handler")]
		public virtual unsafe void ApDelete (string szApName)
		{
			const string __id = "ApDelete.(Ljava/lang/String;)V";
			// Java copy of the name, released in the finally block below.
			IntPtr native_szApName = JNIEnv.NewString (szApName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_szApName);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_szApName);
			}
		}

		/// <summary>
		/// Delegate cache for the two-argument UpdateFromFile callback.
		/// </summary>
		static Delegate cb_UpdateFromFile_Ljava_lang_String_Lbr_com_cyvinix_gedi_enums_GEDI_FS_e_Storage_;
		static Delegate GetUpdateFromFile_Ljava_lang_String_Lbr_com_cyvinix_gedi_enums_GEDI_FS_e_Storage_Handler ()
		{
			if (cb_UpdateFromFile_Ljava_lang_String_Lbr_com_cyvinix_gedi_enums_GEDI_FS_e_Storage_ == null)
				cb_UpdateFromFile_Ljava_lang_String_Lbr_com_cyvinix_gedi_enums_GEDI_FS_e_Storage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateFromFile_Ljava_lang_String_Lbr_com_cyvinix_gedi_enums_GEDI_FS_e_Storage_);
			return cb_UpdateFromFile_Ljava_lang_String_Lbr_com_cyvinix_gedi_enums_GEDI_FS_e_Storage_;
		}

		/// <summary>
		/// Wraps the file name as a managed string and the storage value as its Java-object
		/// wrapper; neither takes ownership of the reference.
		/// </summary>
		static void n_UpdateFromFile_Ljava_lang_String_Lbr_com_cyvinix_gedi_enums_GEDI_FS_e_Storage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_szFileName, IntPtr native_eStorage)
		{
			global::BR.Com.Cyvinix.Gedi.PM __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.PM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string szFileName = JNIEnv.GetString (native_szFileName, JniHandleOwnership.DoNotTransfer	);
			global::BR.Com.Cyvinix.Gedi.Enums.GEDI_FS_e_Storage eStorage = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_FS_e_Storage> (native_eStorage, JniHandleOwnership.DoNotTransfer);
			__this.UpdateFromFile (szFileName, eStorage);
		}

		[Register ("UpdateFromFile", "(Ljava/lang/String;Lbr/com/cyvinix/gedi/enums/GEDI_FS_e_Storage;)V", "GetUpdateFromFile_Ljava_lang_String_Lbr_com_cyvinix_gedi_enums_GEDI_FS_e_Storage_Handler")]
		public virtual unsafe void UpdateFromFile (string szFileName, global::BR.Com.Cyvinix.Gedi.Enums.GEDI_FS_e_Storage eStorage)
		{
			const string __id = "UpdateFromFile.(Ljava/lang/String;Lbr/com/cyvinix/gedi/enums/GEDI_FS_e_Storage;)V";
			// Only the string is allocated here; the storage argument reuses its existing handle,
			// so only the string needs deleting afterwards.
			IntPtr native_szFileName = JNIEnv.NewString (szFileName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_szFileName);
				// A null storage argument is passed to Java as a null reference.
				__args [1] = new JniArgumentValue ((eStorage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eStorage).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_szFileName);
			}
		}

	}
}
