/*
 * Wraps a Java object implementing ISYS so managed code can call SecuritySetup through JNI, and
 * exposes a static callback that lets Java invoke a managed ISYS. Construction checks the type and
 * keeps a global class reference for the lazy method-ID lookup, and Dispose deletes that
 * reference.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace BR.Com.Cyvinix.Gedi.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='br.com.cyvinix.gedi.interfaces']/interface[@name='ISYS']"
	[Register ("br/com/cyvinix/gedi/interfaces/ISYS", DoNotGenerateAcw=true)]
	internal class ISYSInvoker : Java.Lang.Object, ISYS {

		/// <summary>
		/// Global reference to the wrapped object's concrete class. GetMethodID needs it, and
		/// Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		public static new ISYS GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ISYS> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "br.com.cyvinix.gedi.interfaces.ISYS"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate rejects handles whose class does not implement ISYS before the base stores
		/// them. The class reference is then promoted to global and its local copy dropped.
		/// </summary>
		public ISYSInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("br/com/cyvinix/gedi/interfaces/ISYS", typeof (ISYSInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static Delegate cb_SecuritySetup_II;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_SecuritySetup_II on first request and caches it.
		/// </summary>
		static Delegate GetSecuritySetup_IIHandler ()
		{
			if (cb_SecuritySetup_II == null)
				cb_SecuritySetup_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SecuritySetup_II);
			return cb_SecuritySetup_II;
		}

		/// <summary>
		/// Both int arguments arrive as plain values, so only the receiver needs converting to a
		/// managed peer.
		/// </summary>
		static void n_SecuritySetup_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			ISYS __this = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Interfaces.ISYS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SecuritySetup (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_SecuritySetup_II;
		/// <summary>
		/// Looks up the (II)V method once per instance and passes both ints by value, so there are
		/// no references to create or release.
		/// </summary>
		public unsafe void SecuritySetup (int p0, int p1)
		{
			if (id_SecuritySetup_II == IntPtr.Zero)
				id_SecuritySetup_II = JNIEnv.GetMethodID (class_ref, "SecuritySetup", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_SecuritySetup_II, __args);
		}

	}
}
