/*
 * Wraps the Java class br/com/cyvinix/gedi/structs/GEDI_CL_st_ResetEMVInfo, exposing its
 * byte-array field abATR and its peCardType field. peCardType is a GEDI_CL_e_ISO_Type, the same
 * enum type used by peType in GEDI_CL_st_ISO_PollingInfo. All reads and writes are JNI field
 * accesses resolved through the static _members table, and instances come from the no-argument
 * constructor or the protected handle constructor.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace BR.Com.Cyvinix.Gedi.Structs {

	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/structs/GEDI_CL_st_ResetEMVInfo", DoNotGenerateAcw=true)]
	public class GEDI_CL_st_ResetEMVInfo : global::Java.Lang.Object {

		[Register ("abATR")]
		public global::System.Collections.Generic.IList<byte> AbATR {
			get {
				// The returned JavaArray<byte> takes over the local reference to whatever array
				// abATR holds.
				global::Android.Runtime.JavaArray<byte> __ret = global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("abATR.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
			set {
				// The temporary local reference exists only to pass the array to SetValue. finally
				// frees it on both success and failure, and the field keeps its own reference.
				var __dest = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("abATR.[B", this, new JniObjectReference (__dest));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		[Register ("peCardType")]
		public global::BR.Com.Cyvinix.Gedi.Enums.GEDI_CL_e_ISO_Type PeCardType {
			get {
				// This returns the managed wrapper of the enum object in peCardType and takes over
				// the field read's local reference.
				var __ret = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_CL_e_ISO_Type> (_members.InstanceFields.GetObjectValue ("peCardType.Lbr/com/cyvinix/gedi/enums/GEDI_CL_e_ISO_Type;", this).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
			set {
				var __dest = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("peCardType.Lbr/com/cyvinix/gedi/enums/GEDI_CL_e_ISO_Type;", this, new JniObjectReference (__dest));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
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

		protected GEDI_CL_st_ResetEMVInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// This is the static table shared by all instances, keyed by this class's JNI name.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/structs/GEDI_CL_st_ResetEMVInfo", typeof (GEDI_CL_st_ResetEMVInfo));

		[Register (".ctor", "()V", "")]
		public unsafe GEDI_CL_st_ResetEMVInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java peer was already made, so the JNI constructor
			// sequence below is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference instance = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
