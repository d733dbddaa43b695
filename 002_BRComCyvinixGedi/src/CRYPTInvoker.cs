/*
 * Lets a Java CRYPT object be wrapped as a concrete CRYPT subclass. The handle constructor passes
 * the JNI reference and its ownership to the base. Both peer overrides answer from a member table
 * that is bound to the Java CRYPT class and names CRYPTInvoker as the managed type.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace BR.Com.Cyvinix.Gedi {
	// Metadata.xml XPath class reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='CRYPT']"
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/CRYPT", DoNotGenerateAcw=true)]
	internal class CRYPTInvoker : CRYPT {

		public CRYPTInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("br/com/cyvinix/gedi/CRYPT", typeof (CRYPTInvoker));
	}
}
