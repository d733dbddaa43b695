/*
 * Concrete class the runtime can instantiate for Java references typed as the abstract KMS class,
 * supplying a member table bound to br/com/cyvinix/gedi/KMS.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BR.Com.Cyvinix.Gedi {
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/KMS", DoNotGenerateAcw=true)]
	internal class KMSInvoker : KMS {

		/// <summary>
		/// Adopts an existing Java handle; transfer decides who releases the reference.
		/// </summary>
		public KMSInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("br/com/cyvinix/gedi/KMS", typeof (KMSInvoker));

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
