/*
 * Exposes a Java enum to .NET through JNI, with four constants A_3, A_4, B and ERR read from Java
 * static fields on each get. Lookups go two ways: ValueOf(int) passes a plain JNI int to the Java
 * valueOf(int), and ValueOf(string) passes a name converted to a Java string, while Values returns
 * every constant as a managed array. All members resolve through the shared _members table and
 * wrap returned references as GEDI_CL_e_ISO_Type peers. Value reads the integer back from the Java
 * getValue method, so it is computed on the Java side each time.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;


namespace BR.Com.Cyvinix.Gedi.Enums {
	// Metadata.xml XPath class reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_CL_e_ISO_Type']"
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/enums/GEDI_CL_e_ISO_Type", DoNotGenerateAcw=true)]
	public sealed class GEDI_CL_e_ISO_Type : global::Java.Lang.Enum, global::BR.Com.Cyvinix.Gedi.Interfaces.IEnums {
		/// <summary>
		/// Per-class JNI lookup table; the two valueOf overloads are told apart only by their
		/// signature keys, "(I)" versus "(Ljava/lang/String;)".
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/enums/GEDI_CL_e_ISO_Type", typeof (GEDI_CL_e_ISO_Type));
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, tells the Java.Lang.Object base which Java class and managed type
		/// this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; internal, so outside code gets instances
		/// from ValueOf, Values or the constant properties.
		/// </summary>
		internal GEDI_CL_e_ISO_Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe int Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_CL_e_ISO_Type']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				// Invokes the Java getValue each time, so the integer is not cached in this peer.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getValue.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_CL_e_ISO_Type']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)Lbr/com/cyvinix/gedi/enums/GEDI_CL_e_ISO_Type;", "")]
		public static unsafe BR.Com.Cyvinix.Gedi.Enums.GEDI_CL_e_ISO_Type ValueOf (int value)
		{
			// Which constant an int maps to is decided by the Java valueOf(int); a null Java
			// result comes back from GetObject as null.
			const string __id = "valueOf.(I)Lbr/com/cyvinix/gedi/enums/GEDI_CL_e_ISO_Type;";
			try {
				// The single-argument buffer lives on the stack for this call only, so it needs no
				// freeing; the int goes in directly with no reference to delete, unlike
				// ValueOf(string).
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_CL_e_ISO_Type> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_CL_e_ISO_Type']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_CL_e_ISO_Type;", "")]
		public static unsafe BR.Com.Cyvinix.Gedi.Enums.GEDI_CL_e_ISO_Type ValueOf (string name)
		{
			// Creates a Java string local reference for the name; the finally block deletes it
			// even if valueOf throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_CL_e_ISO_Type;", __args);
				// TransferLocalRef lets the returned peer take over the local reference from
				// valueOf.
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_CL_e_ISO_Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_CL_e_ISO_Type']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lbr/com/cyvinix/gedi/enums/GEDI_CL_e_ISO_Type;", "")]
		public static unsafe BR.Com.Cyvinix.Gedi.Enums.GEDI_CL_e_ISO_Type[] Values ()
		{
			const string __id = "values.()[Lbr/com/cyvinix/gedi/enums/GEDI_CL_e_ISO_Type;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Converts the Java array into a new managed array of peers and releases the
				// returned local reference through TransferLocalRef.
				return (BR.Com.Cyvinix.Gedi.Enums.GEDI_CL_e_ISO_Type[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (BR.Com.Cyvinix.Gedi.Enums.GEDI_CL_e_ISO_Type));
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_CL_e_ISO_Type']/field[@name='A_3']"
		[Register ("A_3")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_CL_e_ISO_Type A3 {
			get {
				// Fetched from the Java static field on every get and wrapped as a peer; A4, B and
				// Err below work the same way.
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_CL_e_ISO_Type> (_members.StaticFields.GetObjectValue ("A_3.Lbr/com/cyvinix/gedi/enums/GEDI_CL_e_ISO_Type;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_CL_e_ISO_Type']/field[@name='A_4']"
		[Register ("A_4")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_CL_e_ISO_Type A4 {
			get {
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_CL_e_ISO_Type> (_members.StaticFields.GetObjectValue ("A_4.Lbr/com/cyvinix/gedi/enums/GEDI_CL_e_ISO_Type;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_CL_e_ISO_Type']/field[@name='B']"
		[Register ("B")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_CL_e_ISO_Type B {
			get {
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_CL_e_ISO_Type> (_members.StaticFields.GetObjectValue ("B.Lbr/com/cyvinix/gedi/enums/GEDI_CL_e_ISO_Type;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_CL_e_ISO_Type']/field[@name='ERR']"
		[Register ("ERR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_CL_e_ISO_Type Err {
			get {
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_CL_e_ISO_Type> (_members.StaticFields.GetObjectValue ("ERR.Lbr/com/cyvinix/gedi/enums/GEDI_CL_e_ISO_Type;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
