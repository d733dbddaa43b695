/*
 * Wraps the Java enum br/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYTYPE so C# code can pass and receive
 * its constants as Java.Lang.Enum objects. Six static properties fetch the constants from the Java
 * static fields, while ValueOf(int), ValueOf(string) and Values call static Java methods and Value
 * calls getValue on an instance. All of them resolve their JNI ids through _members, and every
 * returned local reference is handed with TransferLocalRef to the wrapper or array that takes
 * ownership. No constant is cached in C#; each read goes back to the Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BR.Com.Cyvinix.Gedi.Enums
{
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYTYPE", DoNotGenerateAcw=true)]
	public sealed class GEDI_KMS_e_KEYTYPE : global::Java.Lang.Enum, global::BR.Com.Cyvinix.Gedi.Interfaces.IEnums {

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_KEYTYPE']/field[@name='AES']"
		[global::Android.Runtime.Register ("AES")]
		public static BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE Aes {
			// The id "AES.L…;" names the Java field AES and states that its type is this enum
			// class; a change to either part on the Java side makes the field lookup fail.
			get {
				const string __id = "AES.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYTYPE;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// GetObject takes ownership of the local reference, so repeated reads of this
				// property do not leave references behind.
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_KEYTYPE']/field[@name='DES']"
		[global::Android.Runtime.Register ("DES")]
		public static BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE Des {
			get {
				const string __id = "DES.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYTYPE;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_KEYTYPE']/field[@name='DUKPT_DES']"
		[global::Android.Runtime.Register ("DUKPT_DES")]
		public static BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE DukptDes {
			// The C# name DukptDes maps to the Java field DUKPT_DES, and lookups by name must use
			// the Java spelling: ValueOf("DUKPT_DES") reaches this constant, ValueOf("DukptDes")
			// does not.
			get {
				const string __id = "DUKPT_DES.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYTYPE;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_KEYTYPE']/field[@name='DUKPT_TDES']"
		[global::Android.Runtime.Register ("DUKPT_TDES")]
		public static BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE DukptTdes {
			get {
				const string __id = "DUKPT_TDES.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYTYPE;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_KEYTYPE']/field[@name='RSA']"
		[global::Android.Runtime.Register ("RSA")]
		public static BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE Rsa {
			get {
				const string __id = "RSA.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYTYPE;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_KEYTYPE']/field[@name='TDES']"
		[global::Android.Runtime.Register ("TDES")]
		public static BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE Tdes {
			get {
				const string __id = "TDES.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYTYPE;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the base class_ref and returns the handle of this Java class as resolved by
		/// _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// One descriptor per class, created when the type is initialised; the class path string is
		/// what JNI uses to find the Java class, so it must match exactly.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYTYPE", typeof (GEDI_KMS_e_KEYTYPE));
		/// <summary>
		/// Overriding this lets base-class code that asks an instance for its members find this
		/// enum's fields and methods.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so the Java class and the
		/// managed type reported to the base stay paired.
		/// </summary>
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
		/// Internal constructor used only to wrap a Java object that already exists; C# code cannot
		/// create further constants.
		/// </summary>
		internal GEDI_KMS_e_KEYTYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_KEYTYPE']/method[@name='getValue' and count(parameter)=0]"
		public unsafe int Value {
			[global::Android.Runtime.Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()I";
			
				// getValue is called virtually with a null argument list, matching the "()I"
				// signature of no parameters and an int result.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_KEYTYPE']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("valueOf", "(I)Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYTYPE;", "")]
		public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE ValueOf (int value)
		{
			const string __id = "valueOf.(I)Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYTYPE;";
			// The int travels in a single stack-allocated JniArgumentValue; stackalloc is why the
			// method is marked unsafe.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Which constant a number selects is decided by the Java valueOf(int); this side only
			// wraps the reference it returns.
			return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_KEYTYPE']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYTYPE;", "")]
		public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE ValueOf (string name)
		{
			// The C# string becomes a Java local reference here and must be freed by the finally
			// block below, even when the Java call throws.
			IntPtr native_name = JNIEnv.NewString (name);
			const string __id = "valueOf.(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYTYPE;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// This is the Java enum's exact-name lookup, so "RSA" returns the Rsa constant
				// while a name with no constant makes Java raise IllegalArgumentException, which
				// surfaces in C#.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_KEYTYPE']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYTYPE;", "")]
		public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE[] Values ()
		{
			const string __id = "values.()[Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYTYPE;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// values() returns a Java array; GetArray builds the managed array of this type and
			// takes over the array's local reference.
			return (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE));
		}

	}
}
