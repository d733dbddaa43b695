/*
 * Concrete MSR subclass the runtime can instantiate to wrap a Java MSR object, because MSR is
 * abstract; it only provides its own member table and threshold type.
 */
using System;
using Android.Runtime;
using BR.Com.Cyvinix.Gedi.Interfaces;
using Java.Interop;
using Java.Lang;

namespace BR.Com.Cyvinix.Gedi {
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/MSR", DoNotGenerateAcw=true)]
	internal class MSRInvoker : MSR {

		/// <summary>
		/// Adopts an existing handle under the given ownership.
		/// </summary>
		public MSRInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("br/com/cyvinix/gedi/MSR", typeof (MSRInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
