/*
 * Wraps the Java enum br.com.cyvinix.gedi.enums.GEDI_CL_e_MF_Type and exposes its nine constants
 * as static properties, from Classic1k to Unknown, along with its getValue, valueOf and values
 * methods. All access goes through the static _members table, which knows the Java class and
 * resolves members from "name.signature" keys. Each call crosses JNI, and each Java object
 * returned arrives as a local reference that GetObject or GetArray takes over through
 * TransferLocalRef. Nothing is stored on the managed side, so reading the same property twice
 * performs two JNI field reads.
 */
using System;
using Android.Runtime;
using Java.Interop;
using BR.Com.Cyvinix.Gedi.Interfaces;

namespace BR.Com.Cyvinix.Gedi.Enums
{
	// Metadata.xml XPath class reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_CL_e_MF_Type']"
	[global::Android.Runtime.Register("br/com/cyvinix/gedi/enums/GEDI_CL_e_MF_Type", DoNotGenerateAcw=true)]
	public sealed class GEDI_CL_e_MF_Type : global::Java.Lang.Enum, global::BR.Com.Cyvinix.Gedi.Interfaces.IEnums
	{
		/// <summary>
		/// The new modifier hides the class_ref inherited from java.lang.Enum, so reads on this
		/// type return this enum's Java class handle instead.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared table, so base Java.Lang.Object code that asks this instance for its
		/// members resolves them against GEDI_CL_e_MF_Type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This property and ThresholdType report this class's Java class handle and managed type
		/// to the base Java.Lang.Object machinery, both drawn from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, with transfer deciding who releases it. Because the
		/// class is sealed and this constructor is internal, outside code cannot create new
		/// constants.
		/// </summary>
		internal GEDI_CL_e_MF_Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe int Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_CL_e_MF_Type']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				// The key "getValue.()I" selects a no-argument method returning int. It is invoked
				// virtually, so the implementation belonging to this constant's Java class
				// produces the number.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getValue.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_CL_e_MF_Type']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)Lbr/com/cyvinix/gedi/enums/GEDI_CL_e_MF_Type;", "")]
		public static unsafe GEDI_CL_e_MF_Type ValueOf (int value)
		{
			// The key selects the static valueOf that takes an int, as opposed to the string
			// overload below. The two overloads are told apart only by the "(I)" or
			// "(Ljava/lang/String;)" part of the key.
			const string __id = "valueOf.(I)Lbr/com/cyvinix/gedi/enums/GEDI_CL_e_MF_Type;";

			var __args = stackalloc JniArgumentValue [1];
			// The int is packed into the single stack-allocated JNI argument slot. For example,
			// ValueOf(3) passes 3 unchanged to Java's valueOf(int).
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The local reference returned by Java is handed to GetObject, which owns it from here
			// on, so no explicit delete is needed.
			return global::Java.Lang.Object.GetObject<GEDI_CL_e_MF_Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_CL_e_MF_Type']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_CL_e_MF_Type;", "")]
		public static unsafe GEDI_CL_e_MF_Type ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_CL_e_MF_Type;";
			// JNIEnv.NewString creates a Java string local reference that the call must receive.
			// It is kept outside the try so the finally can always delete it.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The argument slot holds the Java string handle, not the .NET string.
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<GEDI_CL_e_MF_Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on both success and exception, releasing the Java string so repeated
				// lookups do not leak local references.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_CL_e_MF_Type']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lbr/com/cyvinix/gedi/enums/GEDI_CL_e_MF_Type;", "")]
		public static unsafe GEDI_CL_e_MF_Type[] Values ()
		{
			const string __id = "values.()[Lbr/com/cyvinix/gedi/enums/GEDI_CL_e_MF_Type;";
			// No arguments are passed, so the argument pointer is null.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The Java array reference is converted into a managed GEDI_CL_e_MF_Type[], and
			// GetArray takes over the local reference.
			return (GEDI_CL_e_MF_Type[])JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (GEDI_CL_e_MF_Type));
		}

		/// <summary>
		/// Created once per type, this table supplies the class handle, the static methods, the
		/// instance methods and the static fields used above. The class path string must match the
		/// Register attribute on the class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/enums/GEDI_CL_e_MF_Type", typeof (GEDI_CL_e_MF_Type));

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_CL_e_MF_Type']/field[@name='CLASSIC_1K']"
		[Register ("CLASSIC_1K")]
		public static GEDI_CL_e_MF_Type Classic1k {
			get {
				// The key is the field name, a dot, then the JNI descriptor. For CLASSIC_1K that
				// gives "CLASSIC_1K.Lbr/com/cyvinix/gedi/enums/GEDI_CL_e_MF_Type;", where "L" and
				// ";" wrap the class path.
				return global::Java.Lang.Object.GetObject<GEDI_CL_e_MF_Type> (_members.StaticFields.GetObjectValue ("CLASSIC_1K.Lbr/com/cyvinix/gedi/enums/GEDI_CL_e_MF_Type;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_CL_e_MF_Type']/field[@name='CLASSIC_4K']"
		[Register ("CLASSIC_4K")]
		public static GEDI_CL_e_MF_Type Classic4k {
			get {
				// Same read pattern as Classic1k with the name CLASSIC_4K, and a fresh JNI field
				// read on every access.
				return global::Java.Lang.Object.GetObject<GEDI_CL_e_MF_Type> (_members.StaticFields.GetObjectValue ("CLASSIC_4K.Lbr/com/cyvinix/gedi/enums/GEDI_CL_e_MF_Type;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_CL_e_MF_Type']/field[@name='DESFIRE']"
		[Register ("DESFIRE")]
		public static GEDI_CL_e_MF_Type Desfire {
			get {
				// Reads DESFIRE; the Handle of the returned reference is handed to GetObject,
				// which takes ownership of it.
				return global::Java.Lang.Object.GetObject<GEDI_CL_e_MF_Type> (_members.StaticFields.GetObjectValue ("DESFIRE.Lbr/com/cyvinix/gedi/enums/GEDI_CL_e_MF_Type;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_CL_e_MF_Type']/field[@name='MINI']"
		[Register ("MINI")]
		public static GEDI_CL_e_MF_Type Mini {
			get {
				// Reads MINI, following the same key format as the other constants.
				return global::Java.Lang.Object.GetObject<GEDI_CL_e_MF_Type> (_members.StaticFields.GetObjectValue ("MINI.Lbr/com/cyvinix/gedi/enums/GEDI_CL_e_MF_Type;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_CL_e_MF_Type']/field[@name='PLUS']"
		[Register ("PLUS")]
		public static GEDI_CL_e_MF_Type Plus {
			get {
				// Reads PLUS; a wrong name or descriptor in this key would make the field lookup
				// fail at run time rather than at compile time.
				return global::Java.Lang.Object.GetObject<GEDI_CL_e_MF_Type> (_members.StaticFields.GetObjectValue ("PLUS.Lbr/com/cyvinix/gedi/enums/GEDI_CL_e_MF_Type;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_CL_e_MF_Type']/field[@name='ULTRALIGHT']"
		[Register ("ULTRALIGHT")]
		public static GEDI_CL_e_MF_Type Ultralight {
			get {
				// Reads ULTRALIGHT; the managed name Ultralight and the Java name are linked only
				// by this key and the Register attribute.
				return global::Java.Lang.Object.GetObject<GEDI_CL_e_MF_Type> (_members.StaticFields.GetObjectValue ("ULTRALIGHT.Lbr/com/cyvinix/gedi/enums/GEDI_CL_e_MF_Type;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_CL_e_MF_Type']/field[@name='ULTRALIGHT_C']"
		[Register ("ULTRALIGHT_C")]
		public static GEDI_CL_e_MF_Type UltralightC {
			get {
				// Reads ULTRALIGHT_C; the underscore suffix from the Java name becomes UltralightC
				// on the managed side.
				return global::Java.Lang.Object.GetObject<GEDI_CL_e_MF_Type> (_members.StaticFields.GetObjectValue ("ULTRALIGHT_C.Lbr/com/cyvinix/gedi/enums/GEDI_CL_e_MF_Type;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_CL_e_MF_Type']/field[@name='ULTRALIGHT_EV1']"
		[Register ("ULTRALIGHT_EV1")]
		public static GEDI_CL_e_MF_Type UltralightEv1 {
			get {
				// Reads ULTRALIGHT_EV1, which is exposed as UltralightEv1.
				return global::Java.Lang.Object.GetObject<GEDI_CL_e_MF_Type> (_members.StaticFields.GetObjectValue ("ULTRALIGHT_EV1.Lbr/com/cyvinix/gedi/enums/GEDI_CL_e_MF_Type;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_CL_e_MF_Type']/field[@name='UNKNOWN']"
		[Register ("UNKNOWN")]
		public static GEDI_CL_e_MF_Type Unknown {
			get {
				// Reads UNKNOWN, the last of the nine constants, with the same per-access JNI
				// read.
				return global::Java.Lang.Object.GetObject<GEDI_CL_e_MF_Type> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lbr/com/cyvinix/gedi/enums/GEDI_CL_e_MF_Type;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
