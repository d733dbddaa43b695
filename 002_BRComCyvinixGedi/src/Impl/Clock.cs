/*
 * Wraps a Java class for managed code, exposing only a no-argument constructor plus the member
 * table, class handle and threshold members the runtime needs to create and wrap its instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BR.Com.Cyvinix.Gedi.Impl {
	// Metadata.xml XPath class reference: path="/api/package[@name='br.com.cyvinix.gedi.impl']/class[@name='Clock']"
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/impl/Clock", DoNotGenerateAcw=true)]
	public class Clock : global::BR.Com.Cyvinix.Gedi.CLOCK {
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
		/// Used by the runtime to wrap an existing Java Clock; transfer sets who owns the
		/// reference.
		/// </summary>
		protected Clock (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Built once from the JNI class name and managed type; the constructor finds its Java
		/// method through it.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("br/com/cyvinix/gedi/impl/Clock", typeof (Clock));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='br.com.cyvinix.gedi.impl']/class[@name='Clock']/constructor[@name='Clock' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Clock ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a Java object is already bound, so only one Java instance backs
			// this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Using the runtime type lets a managed subclass create its own Java class instance.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
