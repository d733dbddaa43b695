/*
 * Exposes the Java class br/com/cyvinix/gedi/structs/GEDI_CL_st_ISO_PollingInfo to managed code as
 * a peer object. It has six byte-array properties, one signed byte and one GEDI_CL_e_ISO_Type
 * value, each mapped to a Java field of the same name. Getters wrap whatever the Java field
 * currently holds. Setters build a temporary Java reference, store it, and release the temporary
 * one. All lookups go through the shared static _members table, so the class keeps no field state
 * of its own beyond the Java handle.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace BR.Com.Cyvinix.Gedi.Structs {

	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/structs/GEDI_CL_st_ISO_PollingInfo", DoNotGenerateAcw=true)]
	public class GEDI_CL_st_ISO_PollingInfo : global::Java.Lang.Object {

		[Register ("abATQA")]
		public global::System.Collections.Generic.IList<byte> AbATQA {
			get {
				// Reads the object reference stored in abATQA and wraps it in a JavaArray<byte>.
				// TransferLocalRef gives the local reference to that wrapper, so the getter leaves
				// no local reference behind.
				global::Android.Runtime.JavaArray<byte> __ret = global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("abATQA.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
			set {
				// ToLocalJniHandle turns the managed list into a local Java array reference. Once
				// SetValue stores it, the field holds its own reference, so the finally block can
				// delete the local one. The delete runs even if SetValue throws, which keeps
				// repeated sets from piling up local references.
				var __dest = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("abATQA.[B", this, new JniObjectReference (__dest));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		[Register ("abATQB")]
		public global::System.Collections.Generic.IList<byte> AbATQB {
			get {
				global::Android.Runtime.JavaArray<byte> __ret = global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("abATQB.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
			set {
				var __dest = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("abATQB.[B", this, new JniObjectReference (__dest));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		[Register ("abATS")]
		public global::System.Collections.Generic.IList<byte> AbATS {
			get {
				global::Android.Runtime.JavaArray<byte> __ret = global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("abATS.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
			set {
				var __dest = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("abATS.[B", this, new JniObjectReference (__dest));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		[Register ("abATTRIBResp")]
		public global::System.Collections.Generic.IList<byte> AbATTRIBResp {
			get {
				global::Android.Runtime.JavaArray<byte> __ret = global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("abATTRIBResp.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
			set {
				var __dest = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("abATTRIBResp.[B", this, new JniObjectReference (__dest));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		[Register ("abPUPI")]
		public global::System.Collections.Generic.IList<byte> AbPUPI {
			get {
				global::Android.Runtime.JavaArray<byte> __ret = global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("abPUPI.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
			set {
				var __dest = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("abPUPI.[B", this, new JniObjectReference (__dest));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		[Register ("abUID")]
		public global::System.Collections.Generic.IList<byte> AbUID {
			get {
				global::Android.Runtime.JavaArray<byte> __ret = global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("abUID.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
			set {
				var __dest = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("abUID.[B", this, new JniObjectReference (__dest));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		[Register ("bSAK")]
		public sbyte BSAK {
			get {
				// bSAK is a signed Java byte, so stored bytes of 0x80 and above come back
				// negative; 0x88, for example, reads as -120.
				return _members.InstanceFields.GetSByteValue ("bSAK.B", this);
			}
			set {
				_members.InstanceFields.SetValue ("bSAK.B", this, value);
			}
		}

		[Register ("peType")]
		public global::BR.Com.Cyvinix.Gedi.Enums.GEDI_CL_e_ISO_Type PeType {
			get {
				// GetObject returns the managed wrapper for the Java enum object held in peType
				// and takes over the local reference returned by the field read.
				var __ret = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_CL_e_ISO_Type> (_members.InstanceFields.GetObjectValue ("peType.Lbr/com/cyvinix/gedi/enums/GEDI_CL_e_ISO_Type;", this).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
			set {
				// This follows the same pattern as the array setters: a temporary local reference
				// is made, stored in the field, then released in finally.
				var __dest = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("peType.Lbr/com/cyvinix/gedi/enums/GEDI_CL_e_ISO_Type;", this, new JniObjectReference (__dest));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		/// <summary>
		/// This is the raw handle of the bound Java class, the same value ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the bound Java class and managed type to the
		/// Java.Lang.Object base class, both taken from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. transfer
		/// tells the base class whether this wrapper takes over the given reference.
		/// </summary>
		protected GEDI_CL_st_ISO_PollingInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// This table is created once per type and keyed by the JNI class name. Every property and
		/// constructor here resolves its field or method through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/structs/GEDI_CL_st_ISO_PollingInfo", typeof (GEDI_CL_st_ISO_PollingInfo));

		[Register (".ctor", "()V", "")]
		public unsafe GEDI_CL_st_ISO_PollingInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already bound, no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The steps run in a fixed order: allocate the Java object, bind its reference to
				// this wrapper, then run the "()V" constructor on it.
				JniObjectReference instance = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
