/*
 * Concrete LED subclass the runtime can use to wrap Java LED instances, because LED itself is
 * abstract; it only swaps in its own member table.
 */
using System;
using Android.Runtime;
using BR.Com.Cyvinix.Gedi.Enums;
using BR.Com.Cyvinix.Gedi.Interfaces;
using Java.Interop;
using Java.Lang;

namespace BR.Com.Cyvinix.Gedi {
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/LED", DoNotGenerateAcw=true)]
	internal class LEDInvoker : LED {

		/// <summary>
		/// Adopts an existing Java handle.
		/// </summary>
		public LEDInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("br/com/cyvinix/gedi/LED", typeof (LEDInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
