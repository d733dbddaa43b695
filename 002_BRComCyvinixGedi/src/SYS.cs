/*
 * Binds the Java class br/com/cyvinix/gedi/SYS, which exposes one operation, SecuritySetup, taking
 * two ints. It follows the same three-part pattern as the other bindings: a virtual method that
 * invokes Java by id, a static callback for managed overrides, and a cached delegate getter. Both
 * arguments are Java ints passed by value, so no references are created or freed. SYSInvoker wraps
 * Java SYS objects, because SYS is abstract.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace BR.Com.Cyvinix.Gedi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='SYS']"
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/SYS", DoNotGenerateAcw=true)]
	public abstract class SYS : global::Java.Lang.Object, global::BR.Com.Cyvinix.Gedi.Interfaces.ISYS
	{
		/// <summary>
		/// This is the lookup table for "br/com/cyvinix/gedi/SYS"; the SecuritySetup id and the
		/// constructor are resolved against it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/SYS", typeof (SYS));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		protected SYS (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SYS () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means the runtime is wrapping a Java object that already exists,
			// so no new one is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				// For a managed subclass, this creates the Java object of that subclass's peer
				// class; FinishCreateInstance then completes construction on the handle set just
				// before it.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_SecuritySetup_II;
#pragma warning disable 0169
		/// <summary>
		/// Created once on the first request and reused; the runtime reaches it through the name in
		/// the Register attribute of SecuritySetup.
		/// </summary>
		static Delegate GetSecuritySetup_IIHandler ()
		{
			if (cb_SecuritySetup_II == null)
				cb_SecuritySetup_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SecuritySetup_II);
			return cb_SecuritySetup_II;
		}

		/// <summary>
		/// The ints arrive as plain values, so only the instance has to be rebuilt from its handle
		/// before the virtual method is called.
		/// </summary>
		static void n_SecuritySetup_II (IntPtr jnienv, IntPtr native__this, int eOption, int uiValue)
		{
			var __this = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.SYS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SecuritySetup (eOption, uiValue);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='SYS']/method[@name='SecuritySetup' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("SecuritySetup", "(II)V", "GetSecuritySetup_IIHandler")]
		public virtual unsafe void SecuritySetup (int eOption, int uiValue)
		{
			const string __id = "SecuritySetup.(II)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// Both values are passed through unchanged; their range is checked only by the
				// Java side.
				__args [0] = new JniArgumentValue (eOption);
				__args [1] = new JniArgumentValue (uiValue);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/SYS", DoNotGenerateAcw=true)]
	internal class SYSInvoker : SYS
	{
		public SYSInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Hides the base table with one keyed to SYSInvoker, so calls on wrapped Java objects
		/// resolve against the invoker's own type.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new JniPeerMembers ("br/com/cyvinix/gedi/SYS", typeof (SYSInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
