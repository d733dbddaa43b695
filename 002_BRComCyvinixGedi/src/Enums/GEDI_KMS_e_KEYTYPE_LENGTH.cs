/*
 * Exposes the Java enum br/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYTYPE_LENGTH to C# as a sealed
 * Java.Lang.Enum subclass whose objects are the Java constants themselves. Eight static properties
 * read those constants from Java static fields; Value asks an instance for its getValue result;
 * ValueOf(string) finds a constant by its Java name and Values fetches them all. The static
 * _members table resolves every field and method id these members use, and each JNI result is
 * handed over with TransferLocalRef so the wrapper or managed array owns the local reference. No
 * constant is held in C# between calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BR.Com.Cyvinix.Gedi.Enums
{
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYTYPE_LENGTH", DoNotGenerateAcw=true)]
	public sealed class GEDI_KMS_e_KEYTYPE_LENGTH : global::Java.Lang.Enum, global::BR.Com.Cyvinix.Gedi.Interfaces.IEnums {

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_KEYTYPE_LENGTH']/field[@name='AES16']"
		[global::Android.Runtime.Register ("AES16")]
		public static BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE_LENGTH Aes16 {
			// The id pairs the Java field name AES16 with the descriptor of this enum class; the
			// lookup depends on both staying the same on the Java side.
			get {
				const string __id = "AES16.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYTYPE_LENGTH;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// The local reference from GetObjectValue is passed to GetObject with
				// TransferLocalRef, so the returned wrapper owns it and no explicit delete is
				// needed.
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE_LENGTH> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_KEYTYPE_LENGTH']/field[@name='AES32']"
		[global::Android.Runtime.Register ("AES32")]
		public static BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE_LENGTH Aes32 {
			get {
				const string __id = "AES32.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYTYPE_LENGTH;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE_LENGTH> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_KEYTYPE_LENGTH']/field[@name='DES']"
		[global::Android.Runtime.Register ("DES")]
		public static BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE_LENGTH Des {
			get {
				const string __id = "DES.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYTYPE_LENGTH;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE_LENGTH> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_KEYTYPE_LENGTH']/field[@name='DUKPT3DES16']"
		[global::Android.Runtime.Register ("DUKPT3DES16")]
		public static BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE_LENGTH Dukpt3des16 {
			// The C# name differs from the Java one in case only: ValueOf("DUKPT3DES16") reaches
			// this constant, but ValueOf("Dukpt3des16") finds no match.
			get {
				const string __id = "DUKPT3DES16.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYTYPE_LENGTH;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE_LENGTH> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_KEYTYPE_LENGTH']/field[@name='DUKPT3DES24']"
		[global::Android.Runtime.Register ("DUKPT3DES24")]
		public static BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE_LENGTH Dukpt3des24 {
			get {
				const string __id = "DUKPT3DES24.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYTYPE_LENGTH;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE_LENGTH> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_KEYTYPE_LENGTH']/field[@name='DUKPTDES8']"
		[global::Android.Runtime.Register ("DUKPTDES8")]
		public static BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE_LENGTH Dukptdes8 {
			get {
				const string __id = "DUKPTDES8.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYTYPE_LENGTH;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE_LENGTH> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_KEYTYPE_LENGTH']/field[@name='TRIDES16']"
		[global::Android.Runtime.Register ("TRIDES16")]
		public static BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE_LENGTH Trides16 {
			// Java field TRIDES16; its C# property name is Trides16, and name lookups through
			// ValueOf need the Java form.
			get {
				const string __id = "TRIDES16.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYTYPE_LENGTH;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE_LENGTH> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_KEYTYPE_LENGTH']/field[@name='TRIDES24']"
		[global::Android.Runtime.Register ("TRIDES24")]
		public static BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE_LENGTH Trides24 {
			get {
				const string __id = "TRIDES24.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYTYPE_LENGTH;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE_LENGTH> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the base class_ref with the handle of this Java class taken from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Created once with the JNI class path and this managed type; the static fields, getValue,
		/// valueOf and values are all looked up against it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYTYPE_LENGTH", typeof (GEDI_KMS_e_KEYTYPE_LENGTH));
		/// <summary>
		/// Returned so the Java.Lang.Object base uses this enum's table rather than
		/// Java.Lang.Enum's when it works with an instance.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Returns the same class handle as class_ref, so both paths report one Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The managed type paired with that Java class, also read from _members.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Internal, and the only constructor: it wraps an existing Java object, so instances come
		/// from the properties, ValueOf and Values, never from new code.
		/// </summary>
		internal GEDI_KMS_e_KEYTYPE_LENGTH (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_KEYTYPE_LENGTH']/method[@name='getValue' and count(parameter)=0]"
		public unsafe int Value {
			[global::Android.Runtime.Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				// "()I" means no parameters and an int result.
				const string __id = "getValue.()I";
			
				// Dispatched virtually on the Java object with no arguments; the result is the int
				// that this constant's getValue returns.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_KEYTYPE_LENGTH']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYTYPE_LENGTH;", "")]
		public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE_LENGTH ValueOf (string name)
		{
			// JNIEnv.NewString makes a Java string local reference that this method owns until the
			// finally block deletes it.
			IntPtr native_name = JNIEnv.NewString (name);
			const string __id = "valueOf.(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYTYPE_LENGTH;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Calls the enum's built-in valueOf(String), which matches exact constant names:
				// "AES32" returns Aes32, while an unknown name makes Java raise
				// IllegalArgumentException, surfacing in C#.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE_LENGTH> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on success and on exception alike, so the string reference is released on
				// both paths.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_KEYTYPE_LENGTH']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYTYPE_LENGTH;", "")]
		public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE_LENGTH[] Values ()
		{
			const string __id = "values.()[Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYTYPE_LENGTH;";
			// Static call with a null argument list, matching values() taking no parameters.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray converts the returned Java array into a managed array of this enum type and
			// takes over its local reference through TransferLocalRef.
			return (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE_LENGTH[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE_LENGTH));
		}

	}
}
