/*
 * Wraps the Java enum br.com.cyvinix.gedi.enums.GEDI_CL_e_MF_KeyType so .NET code can use its
 * constants KEY_A and KEY_B and its static lookups. Every member goes through the shared static
 * _members table. That table names the Java class and resolves each method or field from a
 * "name.signature" key. Nothing is cached in this class, so each property read or lookup makes a
 * fresh JNI call. Java objects come back as local references and are passed to GetObject with
 * TransferLocalRef, which takes them over once wrapped.
 */
using System;
using Android.Runtime;
using Java.Interop;
using BR.Com.Cyvinix.Gedi.Interfaces;

namespace BR.Com.Cyvinix.Gedi.Enums
{
	// Metadata.xml XPath class reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_CL_e_MF_KeyType']"
	[global::Android.Runtime.Register("br/com/cyvinix/gedi/enums/GEDI_CL_e_MF_KeyType", DoNotGenerateAcw=true)]
	public sealed class GEDI_CL_e_MF_KeyType : global::Java.Lang.Enum, global::BR.Com.Cyvinix.Gedi.Interfaces.IEnums
	{
		/// <summary>
		/// Hides java.lang.Enum's class_ref, so code reading class_ref on this type gets the handle
		/// of this Java class, taken from _members.
		/// </summary>
		internal static new IntPtr class_ref {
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
		/// The runtime uses this to wrap an existing Java constant, and transfer says whether the
		/// wrapper takes over javaReference. It is internal, so outside code gets instances through
		/// KeyA, KeyB, ValueOf or Values rather than by constructing them.
		/// </summary>
		internal GEDI_CL_e_MF_KeyType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe int Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_CL_e_MF_KeyType']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				// "getValue.()I" pairs the Java method name with its JNI signature: no arguments
				// and an int result. The call is dispatched virtually on this object's Java class,
				// so the constant's own getValue body runs.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getValue.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_CL_e_MF_KeyType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)Lbr/com/cyvinix/gedi/enums/GEDI_CL_e_MF_KeyType;", "")]
		public static unsafe GEDI_CL_e_MF_KeyType ValueOf (int value)
		{
			// The signature "(I)L...;" means one int in and one object of this enum out; which int
			// maps to which constant is decided on the Java side.
			const string __id = "valueOf.(I)Lbr/com/cyvinix/gedi/enums/GEDI_CL_e_MF_KeyType;";

			// One argument slot on the stack avoids a heap allocation, which is why the method is
			// marked unsafe.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// TransferLocalRef makes the returned wrapper responsible for the local reference, so
			// this method does not delete it.
			return global::Java.Lang.Object.GetObject<GEDI_CL_e_MF_KeyType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_CL_e_MF_KeyType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_CL_e_MF_KeyType;", "")]
		public static unsafe GEDI_CL_e_MF_KeyType ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_CL_e_MF_KeyType;";
			// The JNI call needs a Java string, so the .NET string is turned into a Java string
			// local reference. The finally block deletes it whether the call returns or throws, so
			// repeated lookups do not pile up local references.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<GEDI_CL_e_MF_KeyType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_CL_e_MF_KeyType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lbr/com/cyvinix/gedi/enums/GEDI_CL_e_MF_KeyType;", "")]
		public static unsafe GEDI_CL_e_MF_KeyType[] Values ()
		{
			const string __id = "values.()[Lbr/com/cyvinix/gedi/enums/GEDI_CL_e_MF_KeyType;";
			// values() takes no arguments, so null stands in for the argument list.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray turns the returned Java array into a managed GEDI_CL_e_MF_KeyType[] and
			// takes over its local reference.
			return (GEDI_CL_e_MF_KeyType[])JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (GEDI_CL_e_MF_KeyType));
		}

		/// <summary>
		/// This is built once when the type initializes, and every member above depends on it. Its
		/// class name must match the JNI name in the Register attribute on the class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/enums/GEDI_CL_e_MF_KeyType", typeof (GEDI_CL_e_MF_KeyType));

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_CL_e_MF_KeyType']/field[@name='KEY_A']"
		[Register ("KEY_A")]
		public static GEDI_CL_e_MF_KeyType KeyA {
			get {
				// Reads the Java static field KEY_A on every access. The key joins the field name
				// with its JNI type descriptor, where "L...;" marks an object type.
				return global::Java.Lang.Object.GetObject<GEDI_CL_e_MF_KeyType> (_members.StaticFields.GetObjectValue ("KEY_A.Lbr/com/cyvinix/gedi/enums/GEDI_CL_e_MF_KeyType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_CL_e_MF_KeyType']/field[@name='KEY_B']"
		[Register ("KEY_B")]
		public static GEDI_CL_e_MF_KeyType KeyB {
			get {
				// KEY_B is fetched the same way, with a new JNI field read and a new local
				// reference on every get.
				return global::Java.Lang.Object.GetObject<GEDI_CL_e_MF_KeyType> (_members.StaticFields.GetObjectValue ("KEY_B.Lbr/com/cyvinix/gedi/enums/GEDI_CL_e_MF_KeyType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
