/*
 * Concrete PM subclass the runtime can instantiate to wrap Java PM objects, because PM is
 * abstract; it only provides its own member table and threshold type.
 */
using System;
using Android.Runtime;
using BR.Com.Cyvinix.Gedi.Interfaces;
using Java.Interop;
using Java.Lang;

namespace BR.Com.Cyvinix.Gedi {
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/PM", DoNotGenerateAcw=true)]
	internal class PMInvoker : PM {

		/// <summary>
		/// Adopts an existing Java handle.
		/// </summary>
		public PMInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("br/com/cyvinix/gedi/PM", typeof (PMInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
