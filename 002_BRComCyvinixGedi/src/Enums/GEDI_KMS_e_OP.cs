/*
 * Lets C# use the two constants of the Java enum br/com/cyvinix/gedi/enums/GEDI_KMS_e_OP, Decrypt
 * and Encrypt, as Java.Lang.Enum objects. The properties read Java static fields, Value calls
 * getValue, and the ValueOf overloads and Values call the class's static methods, each resolving
 * its id through _members. Every JNI result is handed with TransferLocalRef to the wrapper or
 * array that takes over the local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BR.Com.Cyvinix.Gedi.Enums
{
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/enums/GEDI_KMS_e_OP", DoNotGenerateAcw=true)]
	public sealed class GEDI_KMS_e_OP : global::Java.Lang.Enum, global::BR.Com.Cyvinix.Gedi.Interfaces.IEnums {

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_OP']/field[@name='DECRYPT']"
		[global::Android.Runtime.Register ("DECRYPT")]
		public static BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_OP Decrypt {
			// The id names the Java field DECRYPT and its type, this enum class; a new JNI read
			// happens on every access.
			get {
				const string __id = "DECRYPT.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_OP;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// GetObject owns the returned local reference through TransferLocalRef, so none is
				// left for this getter to free.
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_OP> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_OP']/field[@name='ENCRYPT']"
		[global::Android.Runtime.Register ("ENCRYPT")]
		public static BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_OP Encrypt {
			get {
				const string __id = "ENCRYPT.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_OP;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_OP> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the base class_ref with this Java class's handle from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The JNI class path bound here is what every id in this class is resolved against, so it
		/// must match the Java class exactly.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/enums/GEDI_KMS_e_OP", typeof (GEDI_KMS_e_OP));
		/// <summary>
		/// Lets the Java.Lang.Object base find this enum's members when it works with an instance.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Internal constructor that only wraps an existing Java object; C# code cannot add
		/// constants.
		/// </summary>
		internal GEDI_KMS_e_OP (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_OP']/method[@name='getValue' and count(parameter)=0]"
		public unsafe int Value {
			[global::Android.Runtime.Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()I";
			
				// Virtual call to getValue with no arguments, returning the int that the Java
				// constant gives back.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_OP']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("valueOf", "(I)Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_OP;", "")]
		public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_OP ValueOf (int value)
		{
			const string __id = "valueOf.(I)Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_OP;";
			// A single stack-allocated argument slot carries the int to valueOf(int).
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_OP> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_OP']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_OP;", "")]
		public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_OP ValueOf (string name)
		{
			// The name becomes a Java string local reference, released in the finally block
			// whether or not the call throws.
			IntPtr native_name = JNIEnv.NewString (name);
			const string __id = "valueOf.(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_OP;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Exact-name lookup: "ENCRYPT" returns Encrypt, while "Encrypt" makes Java raise
				// IllegalArgumentException, which surfaces in C#.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_OP> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_OP']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_OP;", "")]
		public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_OP[] Values ()
		{
			const string __id = "values.()[Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_OP;";
			// values() takes no arguments; GetArray then turns the Java array into a managed array
			// of this type.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_OP[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_OP));
		}

	}
}
