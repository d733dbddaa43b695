/*
 * Gives C# code the Java enum br/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYPURPOSE as a sealed subclass
 * of Java.Lang.Enum, so C# works with the Java library's own constant objects. The five static
 * properties, Value, both ValueOf overloads and Values all go through the shared _members table.
 * Each JNI call returns a local reference that is passed with TransferLocalRef to GetObject or
 * GetArray, which take it over. Nothing but _members is kept on the C# side, so every property
 * read is a new JNI call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BR.Com.Cyvinix.Gedi.Enums
{
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYPURPOSE", DoNotGenerateAcw=true)]
	public sealed class GEDI_KMS_e_KEYPURPOSE : global::Java.Lang.Enum, global::BR.Com.Cyvinix.Gedi.Interfaces.IEnums {

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_KEYPURPOSE']/field[@name='AUTH']"
		[global::Android.Runtime.Register ("AUTH")]
		public static BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYPURPOSE Auth {
			// The id joins the Java field name AUTH to its JNI type descriptor (L, class path,
			// semicolon), so the field is found only while the Java side keeps both that name and
			// that type.
			get {
				const string __id = "AUTH.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYPURPOSE;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef gives the reference from GetObjectValue to the returned
				// wrapper, which is why no DeleteLocalRef appears in this getter.
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYPURPOSE> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_KEYPURPOSE']/field[@name='DATA']"
		[global::Android.Runtime.Register ("DATA")]
		public static BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYPURPOSE Data {
			get {
				const string __id = "DATA.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYPURPOSE;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYPURPOSE> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_KEYPURPOSE']/field[@name='KEK']"
		[global::Android.Runtime.Register ("KEK")]
		public static BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYPURPOSE Kek {
			get {
				const string __id = "KEK.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYPURPOSE;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYPURPOSE> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_KEYPURPOSE']/field[@name='PIN']"
		[global::Android.Runtime.Register ("PIN")]
		public static BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYPURPOSE Pin {
			get {
				const string __id = "PIN.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYPURPOSE;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYPURPOSE> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_KEYPURPOSE']/field[@name='SRED']"
		[global::Android.Runtime.Register ("SRED")]
		public static BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYPURPOSE Sred {
			get {
				const string __id = "SRED.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYPURPOSE;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYPURPOSE> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The new modifier hides the inherited class_ref so this type reports its own Java class
		/// handle, resolved through _members, instead of the base class's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Binds the JNI class path to this managed type; every field and method id in the class is
		/// resolved against it, so the path must match the Java class exactly.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYPURPOSE", typeof (GEDI_KMS_e_KEYPURPOSE));
		/// <summary>
		/// Hands this table to the Java.Lang.Object base so members reached through the base type
		/// resolve against this Java class rather than Java.Lang.Enum.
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
		/// The only constructor is internal and wraps an existing Java object, so C# code cannot
		/// make new constants; instances come from the properties, ValueOf and Values.
		/// </summary>
		internal GEDI_KMS_e_KEYPURPOSE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_KEYPURPOSE']/method[@name='getValue' and count(parameter)=0]"
		public unsafe int Value {
			[global::Android.Runtime.Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()I";
			
				// A virtual call on the Java object with no arguments ("()I": no parameters, int
				// result), so the number is whatever getValue on that constant returns.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_KEYPURPOSE']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("valueOf", "(I)Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYPURPOSE;", "")]
		public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYPURPOSE ValueOf (int value)
		{
			const string __id = "valueOf.(I)Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYPURPOSE;";
			// One stack-allocated slot carries the int; "(I)L…;" declares an int parameter and a
			// result of this enum type.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYPURPOSE> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_KEYPURPOSE']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYPURPOSE;", "")]
		public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYPURPOSE ValueOf (string name)
		{
			// Creates a Java string local reference; the finally block deletes it whether the call
			// returns or throws.
			IntPtr native_name = JNIEnv.NewString (name);
			const string __id = "valueOf.(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYPURPOSE;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The Java enum's built-in lookup by exact constant name: "PIN" yields the Pin
				// constant, while "Pin" matches nothing and Java's IllegalArgumentException
				// surfaces as an exception in C#.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYPURPOSE> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_KEYPURPOSE']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYPURPOSE;", "")]
		public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYPURPOSE[] Values ()
		{
			const string __id = "values.()[Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYPURPOSE;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray turns the Java array from values() into a managed array of this type and
			// takes over its local reference.
			return (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYPURPOSE[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYPURPOSE));
		}

	}
}
