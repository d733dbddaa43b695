/*
 * Exposes the Java class br/com/cyvinix/BuildConfig to managed code. Its string and int values are
 * fixed C# constants. Debug is read at run time from the Java static field. The property and
 * constructor overrides all draw on the one shared _members table, so every lookup resolves
 * against the same Java class. The public constructor creates a new Java instance only when no
 * handle is already bound.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace BR.Com.Cyvinix
{
	// Metadata.xml XPath class reference: path="/api/package[@name='br.com.cyvinix']/class[@name='BuildConfig']"
	[global::Android.Runtime.RegisterAttribute ("br/com/cyvinix/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[global::Android.Runtime.RegisterAttribute ("APPLICATION_ID")]
		public const string ApplicationId = (string) "br.com.cyvinix";

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix']/class[@name='BuildConfig']/field[@name='BUILD_TIME']"
		[global::Android.Runtime.RegisterAttribute ("BUILD_TIME")]
		public const string BuildTime = (string) "0";

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[global::Android.Runtime.RegisterAttribute ("BUILD_TYPE")]
		public const string BuildType = (string) "debug";

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[global::Android.Runtime.RegisterAttribute ("DEBUG")]
		public static bool Debug {
			// Debug is not a constant. Each read goes through JNI to the Java static field DEBUG,
			// and the Z in the key is the JNI signature for a boolean field.
			get {
				return _members.StaticFields.GetBooleanValue ("DEBUG.Z");
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[global::Android.Runtime.RegisterAttribute ("FLAVOR")]
		public const string Flavor = (string) "gpos800Eng";

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix']/class[@name='BuildConfig']/field[@name='FLAVOR_build']"
		[global::Android.Runtime.RegisterAttribute ("FLAVOR_build")]
		public const string FLAVORBuild = (string) "eng";

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix']/class[@name='BuildConfig']/field[@name='FLAVOR_device']"
		[global::Android.Runtime.RegisterAttribute ("FLAVOR_device")]
		public const string FLAVORDevice = (string) "gpos800";

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[global::Android.Runtime.RegisterAttribute ("VERSION_CODE")]
		public const int VersionCode = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[global::Android.Runtime.RegisterAttribute ("VERSION_NAME")]
		public const string VersionName = (string) "0.190121";
		/// <summary>
		/// Returns the JNI handle of the Java class object held by _members. The new modifier hides
		/// the base class's member of the same name.
		/// </summary>
		internal static new System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These three overrides hand the Android runtime the same _members table, its Java class
		/// handle and its managed type. Type checks and method dispatch therefore agree on which
		/// class this wrapper stands for.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument tells the base class whether this
		/// wrapper takes over the reference or only borrows it.
		/// </summary>
		internal BuildConfig (System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='br.com.cyvinix']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already bound a non-zero Handle, that Java object is kept
			// and no second instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance obtains a Java object for the no-argument constructor signature
			// ()V, given the runtime type of this. SetHandle then binds it and takes over the
			// local reference, and FinishCreateInstance completes construction. The handle has to
			// be set before the finish step, which receives this.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Holds the JNI lookups for br/com/cyvinix/BuildConfig, shared by every member above.
		/// Field and method keys are resolved against this class name.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("br/com/cyvinix/BuildConfig", typeof (BuildConfig));
	}
}
