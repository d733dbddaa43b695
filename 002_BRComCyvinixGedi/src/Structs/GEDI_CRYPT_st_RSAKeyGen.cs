/*
 * Wraps the Java class br/com/cyvinix/gedi/structs/GEDI_CRYPT_st_RSAKeyGen so managed code can
 * read and write its fields: three byte arrays, one signed byte and four 32-bit integers. Each
 * property is a direct JNI field access through the shared static _members table. No property
 * derives one field from another, so any link between an array and an integer field is kept only
 * by whoever sets them. Instances come from the no-argument constructor or from the runtime
 * wrapping an existing Java object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace BR.Com.Cyvinix.Gedi.Structs {

	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/structs/GEDI_CRYPT_st_RSAKeyGen", DoNotGenerateAcw=true)]
	public class GEDI_CRYPT_st_RSAKeyGen : global::Java.Lang.Object {

		[Register ("abModulus")]
		public global::System.Collections.Generic.IList<byte> AbModulus {
			get {
				// The wrapper returned here owns the local reference to the array held in
				// abModulus.
				global::Android.Runtime.JavaArray<byte> __ret = global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("abModulus.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
			set {
				// The managed list becomes a temporary local Java array stored in abModulus.
				// finally releases the temporary reference even if SetValue throws.
				var __dest = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("abModulus.[B", this, new JniObjectReference (__dest));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		[Register ("abPrivateKey")]
		public global::System.Collections.Generic.IList<byte> AbPrivateKey {
			get {
				global::Android.Runtime.JavaArray<byte> __ret = global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("abPrivateKey.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
			set {
				var __dest = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("abPrivateKey.[B", this, new JniObjectReference (__dest));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		[Register ("abPublicKey")]
		public global::System.Collections.Generic.IList<byte> AbPublicKey {
			get {
				global::Android.Runtime.JavaArray<byte> __ret = global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("abPublicKey.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
			set {
				var __dest = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("abPublicKey.[B", this, new JniObjectReference (__dest));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		[Register ("bVersion")]
		public sbyte BVersion {
			get {
				// bVersion is a signed Java byte, so a stored 0xFF reads back as -1.
				return _members.InstanceFields.GetSByteValue ("bVersion.B", this);
			}
			set {
				_members.InstanceFields.SetValue ("bVersion.B", this, value);
			}
		}

		[Register ("uiBits")]
		public int UiBits {
			get {
				// The "I" signature is a signed 32-bit Java int. A stored bit pattern 0x80000000
				// reads back as -2147483648, and values above 2147483647 cannot be set.
				return _members.InstanceFields.GetInt32Value ("uiBits.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("uiBits.I", this, value);
			}
		}

		[Register ("uiModulusLen")]
		public int UiModulusLen {
			get {
				// Setting AbModulus does not update this field, and no getter here reads it.
				// Matching uiModulusLen to the array's length is left to the caller or the Java
				// side; the same holds for uiPrivateKeyLen and uiPublicKeyLen.
				return _members.InstanceFields.GetInt32Value ("uiModulusLen.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("uiModulusLen.I", this, value);
			}
		}

		[Register ("uiPrivateKeyLen")]
		public int UiPrivateKeyLen {
			get {
				return _members.InstanceFields.GetInt32Value ("uiPrivateKeyLen.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("uiPrivateKeyLen.I", this, value);
			}
		}

		[Register ("uiPublicKeyLen")]
		public int UiPublicKeyLen {
			get {
				return _members.InstanceFields.GetInt32Value ("uiPublicKeyLen.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("uiPublicKeyLen.I", this, value);
			}
		}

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

		protected GEDI_CRYPT_st_RSAKeyGen (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// This is the one static lookup table for the class, and every field key above resolves
		/// through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/structs/GEDI_CRYPT_st_RSAKeyGen", typeof (GEDI_CRYPT_st_RSAKeyGen));

		[Register (".ctor", "()V", "")]
		public unsafe GEDI_CRYPT_st_RSAKeyGen () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The Java object is allocated, bound to this wrapper with ownership of the local
				// reference, and only then initialised by its "()V" constructor.
				JniObjectReference instance = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
