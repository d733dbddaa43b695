/*
 * Wraps the Java class br/com/cyvinix/gedi/structs/GEDI_CL_st_MF_ActivateInfo, exposing its
 * byte-array field abUID and its GEDI_CL_e_MF_Type field type as properties. Each access is a JNI
 * field read or write resolved through the shared static _members table. Objects are made either
 * by the public no-argument constructor or by the runtime through the protected handle
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace BR.Com.Cyvinix.Gedi.Structs {

	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/structs/GEDI_CL_st_MF_ActivateInfo", DoNotGenerateAcw=true)]
	public class GEDI_CL_st_MF_ActivateInfo : global::Java.Lang.Object {

		[Register ("abUID")]
		public global::System.Collections.Generic.IList<byte> AbUID {
			get {
				// The wrapper returned here takes over the local reference to the Java array that
				// abUID currently points to.
				global::Android.Runtime.JavaArray<byte> __ret = global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("abUID.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
			set {
				// The local array reference only carries the value into the field. It is deleted
				// in finally whether or not SetValue succeeds, while the field keeps its own
				// reference.
				var __dest = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("abUID.[B", this, new JniObjectReference (__dest));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		[Register ("type")]
		public global::BR.Com.Cyvinix.Gedi.Enums.GEDI_CL_e_MF_Type Type {
			get {
				// The Java enum object held in type is returned as its managed wrapper.
				var __ret = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_CL_e_MF_Type> (_members.InstanceFields.GetObjectValue ("type.Lbr/com/cyvinix/gedi/enums/GEDI_CL_e_MF_Type;", this).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
			set {
				var __dest = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("type.Lbr/com/cyvinix/gedi/enums/GEDI_CL_e_MF_Type;", this, new JniObjectReference (__dest));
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

		protected GEDI_CL_st_MF_ActivateInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// This is the single shared lookup table for the class's JNI name and managed type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/structs/GEDI_CL_st_MF_ActivateInfo", typeof (GEDI_CL_st_MF_ActivateInfo));

		[Register (".ctor", "()V", "")]
		public unsafe GEDI_CL_st_MF_ActivateInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocation, handle binding and the "()V" constructor call must run in this
				// order; the handle check above skips all three when a peer already exists.
				JniObjectReference instance = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
