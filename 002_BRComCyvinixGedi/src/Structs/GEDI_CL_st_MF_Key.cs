/*
 * Wraps the Java class br/com/cyvinix/gedi/structs/GEDI_CL_st_MF_Key, exposing its byte-array
 * field abValue and its GEDI_CL_e_MF_KeyType field eType. Getters and setters read and write the
 * Java object's fields directly through the static _members table, so managed code never holds its
 * own copy of the field references. Instances come from the no-argument constructor or from the
 * runtime wrapping an existing Java object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace BR.Com.Cyvinix.Gedi.Structs {

	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/structs/GEDI_CL_st_MF_Key", DoNotGenerateAcw=true)]
	public class GEDI_CL_st_MF_Key : global::Java.Lang.Object {

		[Register ("abValue")]
		public global::System.Collections.Generic.IList<byte> AbValue {
			get {
				// This reads the abValue reference and wraps it. TransferLocalRef moves ownership
				// of the local reference to the returned JavaArray<byte>.
				global::Android.Runtime.JavaArray<byte> __ret = global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("abValue.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
			set {
				// A local Java array is built from value and stored in abValue. The local
				// reference is then freed in finally, even on failure.
				var __dest = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("abValue.[B", this, new JniObjectReference (__dest));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		[Register ("eType")]
		public global::BR.Com.Cyvinix.Gedi.Enums.GEDI_CL_e_MF_KeyType EType {
			get {
				// GetObject maps the Java object held in eType to its managed GEDI_CL_e_MF_KeyType
				// wrapper.
				var __ret = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_CL_e_MF_KeyType> (_members.InstanceFields.GetObjectValue ("eType.Lbr/com/cyvinix/gedi/enums/GEDI_CL_e_MF_KeyType;", this).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
			set {
				var __dest = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("eType.Lbr/com/cyvinix/gedi/enums/GEDI_CL_e_MF_KeyType;", this, new JniObjectReference (__dest));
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

		/// <summary>
		/// The runtime calls this when a Java GEDI_CL_st_MF_Key must be surfaced to managed code;
		/// transfer says who owns javaReference.
		/// </summary>
		protected GEDI_CL_st_MF_Key (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/structs/GEDI_CL_st_MF_Key", typeof (GEDI_CL_st_MF_Key));

		[Register (".ctor", "()V", "")]
		public unsafe GEDI_CL_st_MF_Key () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The Java object is allocated and bound to this wrapper before its "()V"
				// constructor runs.
				JniObjectReference instance = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
