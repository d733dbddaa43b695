/*
 * Wraps a Java data class whose fields are five byte arrays, three enum objects, a signed byte and
 * an int, and exposes each field as a managed property that reads and writes through JNI. All
 * accessors share the static _members and name their field with a "name.signature" id. Object and
 * array setters make a local reference, store it in the field, and delete that local reference in
 * a finally block. The eight-argument constructor turns three managed byte arrays into Java
 * arrays, builds the Java object, and then copies each non-null array's contents back into the
 * caller's array. abKSN and abOutput are not constructor parameters, so they can be set only
 * through their properties.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace BR.Com.Cyvinix.Gedi.Structs
{
	// Metadata.xml XPath class reference: path="/api/package[@name='br.com.cyvinix.gedi.structs']/class[@name='GEDI_KMS_st_Data']"
	[global::Android.Runtime.Register("br/com/cyvinix/gedi/structs/GEDI_KMS_st_Data", DoNotGenerateAcw=true)]
	public class GEDI_KMS_st_Data : global::Java.Lang.Object {


		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.structs']/class[@name='GEDI_KMS_st_Data']/field[@name='abICV']"
		[Register ("abICV")]
		public IList<byte> AbICV {
			get {
				// "[B" is the JNI signature for a Java byte[] field.
				const string __id = "abICV.[B";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Hands the local reference returned by GetObjectValue to the JavaArray<byte>
				// produced for the caller.
				return JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "abICV.[B";
			
				// ToLocalJniHandle builds a local Java array reference from the list; once
				// SetValue stores it in the field, the local reference is no longer needed and is
				// deleted in finally.
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.structs']/class[@name='GEDI_KMS_st_Data']/field[@name='abInput']"
		[Register ("abInput")]
		public IList<byte> AbInput {
			get {
				const string __id = "abInput.[B";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "abInput.[B";
			
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.structs']/class[@name='GEDI_KMS_st_Data']/field[@name='abKSN']"
		[Register ("abKSN")]
		public IList<byte> AbKSN {
			get {
				const string __id = "abKSN.[B";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "abKSN.[B";
			
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.structs']/class[@name='GEDI_KMS_st_Data']/field[@name='abOutput']"
		[Register ("abOutput")]
		public IList<byte> AbOutput {
			get {
				const string __id = "abOutput.[B";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "abOutput.[B";
			
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.structs']/class[@name='GEDI_KMS_st_Data']/field[@name='abSK']"
		[Register ("abSK")]
		public IList<byte> AbSK {
			get {
				const string __id = "abSK.[B";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "abSK.[B";
			
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.structs']/class[@name='GEDI_KMS_st_Data']/field[@name='bVersion']"
		[Register ("bVersion")]
		public sbyte BVersion {
			get {
				const string __id = "bVersion.B";
			
				// Signed 8-bit Java byte, range -128 to 127.
				return _members.InstanceFields.GetSByteValue (__id, this);
			}
			set {
				const string __id = "bVersion.B";
			
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.structs']/class[@name='GEDI_KMS_st_Data']/field[@name='eKeyType']"
		[Register ("eKeyType")]
		public BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE EKeyType {
			get {
				const string __id = "eKeyType.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYTYPE;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// The enum field holds a Java object, so it is read as an object reference and
				// mapped to its managed wrapper, either an existing one or a newly created one.
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "eKeyType.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYTYPE;";
			
				// The setter takes a local reference to the value's Java peer, stores it, and
				// releases it in finally, like the array setters.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.structs']/class[@name='GEDI_KMS_st_Data']/field[@name='eMode']"
		[Register ("eMode")]
		public BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_EncMode EMode {
			get {
				const string __id = "eMode.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_EncMode;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_EncMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "eMode.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_EncMode;";
			
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.structs']/class[@name='GEDI_KMS_st_Data']/field[@name='eOperation']"
		[Register ("eOperation")]
		public BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_OP EOperation {
			get {
				const string __id = "eOperation.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_OP;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_OP> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "eOperation.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_OP;";
			
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.structs']/class[@name='GEDI_KMS_st_Data']/field[@name='uiKeyIndex']"
		[Register ("uiKeyIndex")]
		public int UiKeyIndex {
			get {
				const string __id = "uiKeyIndex.I";
			
				// Signed 32-bit Java int.
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "uiKeyIndex.I";
			
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// Handle of the Java class resolved by _members; the overrides below give the
		/// Java.Lang.Object base this binding's class and managed type.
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

		/// <summary>
		/// Wraps an existing Java instance without creating a new one; transfer decides whether the
		/// wrapper takes ownership of the reference.
		/// </summary>
		protected GEDI_KMS_st_Data (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='br.com.cyvinix.gedi.structs']/class[@name='GEDI_KMS_st_Data']/constructor[@name='GEDI_KMS_st_Data' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GEDI_KMS_st_Data () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when a handle is already attached to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The handle must be attached before FinishCreateInstance runs, so this wrapper
				// owns the new Java object as construction completes.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='br.com.cyvinix.gedi.structs']/class[@name='GEDI_KMS_st_Data']/constructor[@name='GEDI_KMS_st_Data' and count(parameter)=8]"
		[Register (".ctor", "(BLbr/com/cyvinix/gedi/enums/GEDI_KMS_e_OP;Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYTYPE;ILbr/com/cyvinix/gedi/enums/GEDI_KMS_e_EncMode;[B[B[B)V", "")]
		public unsafe GEDI_KMS_st_Data (sbyte bVersion, BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_OP eOperation, BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE eKeyType, int uiKeyIndex, BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_EncMode eMode, byte[] abICV, byte[] abSK, byte[] abInput) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Converted before the try, so the finally can clean up all three arrays once
			// construction ends.
			IntPtr native_abICV = JNIEnv.NewArray (abICV);
			IntPtr native_abSK = JNIEnv.NewArray (abSK);
			IntPtr native_abInput = JNIEnv.NewArray (abInput);
			// Parameter order: byte, operation enum, key-type enum, int, mode enum, and then three
			// byte arrays; __args below fills its eight slots in this same order.
			const string __id = "(BLbr/com/cyvinix/gedi/enums/GEDI_KMS_e_OP;Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYTYPE;ILbr/com/cyvinix/gedi/enums/GEDI_KMS_e_EncMode;[B[B[B)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (bVersion);
				// A null enum argument becomes a zero handle, which Java receives as null.
				__args [1] = new JniArgumentValue ((eOperation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eOperation).Handle);
				__args [2] = new JniArgumentValue ((eKeyType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eKeyType).Handle);
				__args [3] = new JniArgumentValue (uiKeyIndex);
				__args [4] = new JniArgumentValue ((eMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eMode).Handle);
				__args [5] = new JniArgumentValue (native_abICV);
				__args [6] = new JniArgumentValue (native_abSK);
				__args [7] = new JniArgumentValue (native_abInput);
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// After construction, the Java array contents are copied back into the caller's
				// abICV, so any change Java made shows up there. The local reference is then
				// deleted. A null array skips both steps.
				if (abICV != null) {
					JNIEnv.CopyArray (native_abICV, abICV);
					JNIEnv.DeleteLocalRef (native_abICV);
				}
				// The same copy-back and release is applied to abSK.
				if (abSK != null) {
					JNIEnv.CopyArray (native_abSK, abSK);
					JNIEnv.DeleteLocalRef (native_abSK);
				}
				// The same copy-back and release is applied to abInput.
				if (abInput != null) {
					JNIEnv.CopyArray (native_abInput, abInput);
					JNIEnv.DeleteLocalRef (native_abInput);
				}
				// Keeps every reference argument reachable until the JNI work has finished, so
				// none of their handles is released while Java is still using it.
				global::System.GC.KeepAlive (eOperation);
				global::System.GC.KeepAlive (eKeyType);
				global::System.GC.KeepAlive (eMode);
				global::System.GC.KeepAlive (abICV);
				global::System.GC.KeepAlive (abSK);
				global::System.GC.KeepAlive (abInput);
			}
		}

		/// <summary>
		/// One static instance serves every accessor and constructor; it ties the Java class path
		/// to this managed type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/structs/GEDI_KMS_st_Data", typeof (GEDI_KMS_st_Data));
	}
}
