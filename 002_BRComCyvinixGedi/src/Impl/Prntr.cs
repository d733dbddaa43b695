/*
 * Binds the Java class Prntr, a subclass of PRNTR, to a managed peer type that adds no members of
 * its own. It only supplies its own JNI lookup table, the threshold overrides and a constructor
 * that wraps an existing reference.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;


namespace BR.Com.Cyvinix.Gedi.Impl {
	// Metadata.xml XPath class reference: path="/api/package[@name='br.com.cyvinix.gedi.impl']/class[@name='Prntr']"
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/impl/Prntr", DoNotGenerateAcw=true)]
	public class Prntr : PRNTR {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/impl/Prntr", typeof (Prntr));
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
		/// Declares no constructor that creates a new Java object; this one only wraps a Java
		/// reference that already exists.
		/// </summary>
		protected Prntr (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
