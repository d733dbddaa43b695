/*
 * Exposes a Java enum to .NET through JNI, so managed code can read its constants and map names to
 * them. Every member resolves its Java method or field through the shared _members table and wraps
 * the returned reference in a managed GEDI_CL_e_ISO_Level peer. Value calls the Java getValue
 * method on each read, so the number lives on the Java side. The three constants LEVEL_14443_3,
 * LEVEL_14443_4 and LEVEL_INACTIVE are fetched from Java static fields on each get, not held in
 * managed fields.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;


namespace BR.Com.Cyvinix.Gedi.Enums {
	// Metadata.xml XPath class reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_CL_e_ISO_Level']"
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/enums/GEDI_CL_e_ISO_Level", DoNotGenerateAcw=true)]
	public sealed class GEDI_CL_e_ISO_Level : global::Java.Lang.Enum, global::BR.Com.Cyvinix.Gedi.Interfaces.IEnums {
		/// <summary>
		/// Per-class table of JNI lookups keyed by "name.signature" strings such as "getValue.()I";
		/// a key that does not match the Java class is only detected when that member is first
		/// used.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/enums/GEDI_CL_e_ISO_Level", typeof (GEDI_CL_e_ISO_Level));
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the Java.Lang.Object base which Java class and
		/// managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer says whether this peer takes over
		/// that reference. Being internal, code outside this assembly gets instances through the
		/// static members below.
		/// </summary>
		internal GEDI_CL_e_ISO_Level (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe int Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_CL_e_ISO_Level']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				// Calls getValue on the Java object each time; the integer is not stored on the
				// managed side.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getValue.()I", this, null);
			}
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_CL_e_ISO_Level;", "")]
		public static unsafe BR.Com.Cyvinix.Gedi.Enums.GEDI_CL_e_ISO_Level ValueOf (string name)
		{
			// The name becomes a new Java string local reference, deleted in the finally block
			// whether or not valueOf throws, so repeated calls do not pile up local references.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_CL_e_ISO_Level;", __args);
				// TransferLocalRef hands the returned local reference to the managed peer, which
				// takes over releasing it.
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_CL_e_ISO_Level> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_CL_e_ISO_Level']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lbr/com/cyvinix/gedi/enums/GEDI_CL_e_ISO_Level;", "")]
		public static unsafe BR.Com.Cyvinix.Gedi.Enums.GEDI_CL_e_ISO_Level[] Values ()
		{
			const string __id = "values.()[Lbr/com/cyvinix/gedi/enums/GEDI_CL_e_ISO_Level;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// JNIEnv.GetArray builds a managed array of peers from the Java array and takes
				// ownership of the returned local reference.
				return (BR.Com.Cyvinix.Gedi.Enums.GEDI_CL_e_ISO_Level[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (BR.Com.Cyvinix.Gedi.Enums.GEDI_CL_e_ISO_Level));
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_CL_e_ISO_Level']/field[@name='LEVEL_14443_3']"
		[Register ("LEVEL_14443_3")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_CL_e_ISO_Level Level144433 {
			get {
				// Reads the static field from the Java class on every get; the other two constants
				// below follow the same pattern.
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_CL_e_ISO_Level> (_members.StaticFields.GetObjectValue ("LEVEL_14443_3.Lbr/com/cyvinix/gedi/enums/GEDI_CL_e_ISO_Level;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_CL_e_ISO_Level']/field[@name='LEVEL_14443_4']"
		[Register ("LEVEL_14443_4")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_CL_e_ISO_Level Level144434 {
			get {
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_CL_e_ISO_Level> (_members.StaticFields.GetObjectValue ("LEVEL_14443_4.Lbr/com/cyvinix/gedi/enums/GEDI_CL_e_ISO_Level;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_CL_e_ISO_Level']/field[@name='LEVEL_INACTIVE']"
		[Register ("LEVEL_INACTIVE")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_CL_e_ISO_Level LevelInactive {
			get {
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_CL_e_ISO_Level> (_members.StaticFields.GetObjectValue ("LEVEL_INACTIVE.Lbr/com/cyvinix/gedi/enums/GEDI_CL_e_ISO_Level;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
