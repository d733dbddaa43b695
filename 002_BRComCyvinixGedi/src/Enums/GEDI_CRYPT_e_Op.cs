/*
 * Wraps the Java enum br.com.cyvinix.gedi.enums.GEDI_CRYPT_e_Op and exposes its constants
 * Decryption and Encryption to .NET. Instance and static calls resolve through the shared _members
 * table by "name.signature" keys and run over JNI on every use. Returned Java objects are local
 * references that GetObject or GetArray takes over via TransferLocalRef. The string lookup creates
 * a temporary Java string and always deletes it afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;
using BR.Com.Cyvinix.Gedi.Interfaces;

namespace BR.Com.Cyvinix.Gedi.Enums
{
	// Metadata.xml XPath class reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_CRYPT_e_Op']"
	[global::Android.Runtime.Register("br/com/cyvinix/gedi/enums/GEDI_CRYPT_e_Op", DoNotGenerateAcw=true)]
	public sealed class GEDI_CRYPT_e_Op : global::Java.Lang.Enum, global::BR.Com.Cyvinix.Gedi.Interfaces.IEnums
	{
		/// <summary>
		/// Hides java.lang.Enum's class_ref with this enum's own Java class handle, taken from
		/// _members.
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
		/// The runtime calls this to wrap an existing Java object. Since the constructor is
		/// internal and the class is sealed, outside code obtains Decryption or Encryption instead
		/// of creating its own.
		/// </summary>
		internal GEDI_CRYPT_e_Op (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe int Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_CRYPT_e_Op']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				// Calls Java's getValue with signature ()I, meaning no arguments and an int
				// result. The dispatch is virtual, so the constant's own Java implementation
				// supplies the number.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getValue.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_CRYPT_e_Op']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)Lbr/com/cyvinix/gedi/enums/GEDI_CRYPT_e_Op;", "")]
		public static unsafe GEDI_CRYPT_e_Op ValueOf (int value)
		{
			// The key names the static valueOf taking an int and returning this enum, as the
			// "(I)L...;" signature shows.
			const string __id = "valueOf.(I)Lbr/com/cyvinix/gedi/enums/GEDI_CRYPT_e_Op;";

			var __args = stackalloc JniArgumentValue [1];
			// The int is placed unchanged into the one stack-allocated argument slot.
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<GEDI_CRYPT_e_Op> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_CRYPT_e_Op']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_CRYPT_e_Op;", "")]
		public static unsafe GEDI_CRYPT_e_Op ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_CRYPT_e_Op;";
			// Converts name into a Java string local reference before the try, so the finally
			// block can release it on every path.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<GEDI_CRYPT_e_Op> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting here releases the temporary Java string whether valueOf returned or
				// threw.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_CRYPT_e_Op']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lbr/com/cyvinix/gedi/enums/GEDI_CRYPT_e_Op;", "")]
		public static unsafe GEDI_CRYPT_e_Op[] Values ()
		{
			const string __id = "values.()[Lbr/com/cyvinix/gedi/enums/GEDI_CRYPT_e_Op;";
			// values() needs no arguments, so null is passed. The result is turned into a managed
			// GEDI_CRYPT_e_Op[] and its local reference taken over.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (GEDI_CRYPT_e_Op[])JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (GEDI_CRYPT_e_Op));
		}

		/// <summary>
		/// Initialized once for the type, and every member here resolves through it. Its class path
		/// must match the Register attribute.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/enums/GEDI_CRYPT_e_Op", typeof (GEDI_CRYPT_e_Op));

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_CRYPT_e_Op']/field[@name='DECRYPTION']"
		[Register ("DECRYPTION")]
		public static GEDI_CRYPT_e_Op Decryption {
			get {
				// Each read fetches the static field DECRYPTION afresh over JNI. The key joins the
				// name with its object descriptor "L...;".
				return global::Java.Lang.Object.GetObject<GEDI_CRYPT_e_Op> (_members.StaticFields.GetObjectValue ("DECRYPTION.Lbr/com/cyvinix/gedi/enums/GEDI_CRYPT_e_Op;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_CRYPT_e_Op']/field[@name='ENCRYPTION']"
		[Register ("ENCRYPTION")]
		public static GEDI_CRYPT_e_Op Encryption {
			get {
				// ENCRYPTION is read the same way on every access.
				return global::Java.Lang.Object.GetObject<GEDI_CRYPT_e_Op> (_members.StaticFields.GetObjectValue ("ENCRYPTION.Lbr/com/cyvinix/gedi/enums/GEDI_CRYPT_e_Op;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
