/*
 * Wraps four Java enum classes and four Java interfaces so .NET code can reach them through JNI.
 * Each enum class exposes its Java constants as static properties. A property looks up its Java
 * static field once, caches the field ID, and wraps the object the field holds on every read.
 * Value, ValueOf and Values forward to the Java methods of the same names through the per-class
 * _members table, which also supplies the class handle every static lookup needs. The interfaces
 * only declare methods, each tagged with its Java name, JNI signature and an invoker handler,
 * which together route a call to the Java object behind the interface.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BR.Com.Cyvinix.Gedi.Enums
{
	// Metadata.xml XPath class reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_SMART_e_Status']"
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/enums/GEDI_SMART_e_Status", DoNotGenerateAcw=true)]
	public sealed class GEDI_SMART_e_Status : global::Java.Lang.Enum, global::BR.Com.Cyvinix.Gedi.Interfaces.IEnums {
		/// <summary>
		/// Cached JNI field ID for the Java static field ABSENT. IntPtr.Zero means it has not been
		/// looked up yet, so the first read of Absent fills it and later reads reuse it.
		/// </summary>
		static IntPtr ABSENT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_SMART_e_Status']/field[@name='ABSENT']"
		[Register ("ABSENT")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Status Absent {
			// Only the field ID is cached. The constant itself is fetched from Java again and
			// wrapped anew on every read.
			get {
				// The lookup needs class_ref, which reads _members. The descriptor string must
				// match the field's declared Java type exactly, or the lookup fails at run time
				// rather than at build time.
				if (ABSENT_jfieldId == IntPtr.Zero)
					ABSENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ABSENT", "Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Status;");
				// Yields a JNI local reference to the enum constant held in the static field.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ABSENT_jfieldId);
				// TransferLocalRef hands the local reference to the wrapping layer, which then
				// owns and releases it, so __ret must not be deleted here or by the caller.
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Status> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy field-ID cache as ABSENT_jfieldId, for the Java constant ACTIVE.
		/// </summary>
		static IntPtr ACTIVE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_SMART_e_Status']/field[@name='ACTIVE']"
		[Register ("ACTIVE")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Status Active {
			get {
				// On the first call this looks up ACTIVE by its Java name and descriptor. A
				// misspelling here would only surface when the property is first read.
				if (ACTIVE_jfieldId == IntPtr.Zero)
					ACTIVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ACTIVE", "Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Status;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ACTIVE_jfieldId);
				// Wraps the constant and takes ownership of the local reference, as in Absent.
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Status> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID cache for PRESENT, filled on the first read of Present.
		/// </summary>
		static IntPtr PRESENT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_SMART_e_Status']/field[@name='PRESENT']"
		[Register ("PRESENT")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Status Present {
			get {
				if (PRESENT_jfieldId == IntPtr.Zero)
					PRESENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PRESENT", "Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Status;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PRESENT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Status> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI handle of the Java enum class this type binds, taken from _members. Every static
		/// field lookup in this class passes it as the class argument.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared per-class member table to the base Java.Lang.Object, so instance calls
		/// such as getValue are resolved against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class handle here and the managed type below both come from _members, so the
		/// base class always sees a matching pair for this binding.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so code outside this assembly cannot create instances directly. Wrappers come
		/// from the GetObject calls in this class, which pass a Java reference together with who
		/// owns it.
		/// </summary>
		internal GEDI_SMART_e_Status (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_SMART_e_Status']/method[@name='getValue' and count(parameter)=0]"
		public unsafe int Value {
			// Binds the Java name getValue with JNI signature ()I, meaning no parameters and an
			// int result.
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				// Calls getValue on the Java instance behind this wrapper, found by the
				// "name.signature" key. The int comes straight from Java, so what each constant
				// maps to is decided on the Java side.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getValue.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_SMART_e_Status']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Status;", "")]
		public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Status ValueOf (int value)
		{
			// Stack space for exactly one argument. It is freed when the method returns, so an int
			// argument needs no cleanup.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// Calls the Java static valueOf(int). The "(I)L...;" part of the key says it takes an
			// int and returns this enum type.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(I)Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Status;", __args);
			// Wraps the returned local reference and takes ownership of it. What comes back for an
			// int that matches no constant is decided by the Java method.
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Status> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_SMART_e_Status']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Status;", "")]
		public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Status ValueOf (string name)
		{
			// Creates a Java string from name. That local reference belongs to this method and
			// must be freed, unlike the int argument in the other overload.
			IntPtr native_name = JNIEnv.NewString (name);
			// The try makes sure native_name is deleted even when the Java call throws.
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The argument is the Java string handle, not the .NET string.
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Status;", __args);
				// name must be the Java constant name such as PRESENT, not the C# property name
				// Present.
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Status> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the Java string's local reference. Skipping it would leave one local
				// reference per call, and JNI holds only a limited number at a time.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_SMART_e_Status']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Status;", "")]
		public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Status[] Values ()
		{
			// Calls Java values(). JNIEnv.GetArray then copies the Java array into a managed array
			// of this type and, through TransferLocalRef, takes over the array's local reference.
			return (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Status[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Status;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Status));
		}

		/// <summary>
		/// Per-class member table keyed by the JNI class name. Although it is declared last, as a
		/// static field initializer it is set before any static member of this class reads it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/enums/GEDI_SMART_e_Status", typeof (GEDI_SMART_e_Status));
	}
}
namespace BR.Com.Cyvinix.Gedi.Enums
{
	// Metadata.xml XPath class reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_SMART_e_Type']"
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/enums/GEDI_SMART_e_Type", DoNotGenerateAcw=true)]
	public sealed class GEDI_SMART_e_Type : global::Java.Lang.Enum, global::BR.Com.Cyvinix.Gedi.Interfaces.IEnums {
		/// <summary>
		/// Field-ID cache for I2C. The C# property is I2c, but the lookup below must use the Java
		/// field name I2C.
		/// </summary>
		static IntPtr I2C_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_SMART_e_Type']/field[@name='I2C']"
		[Register ("I2C")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Type I2c {
			get {
				if (I2C_jfieldId == IntPtr.Zero)
					I2C_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "I2C", "Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Type;");
				// A fresh local reference is fetched on every read, and ownership of it moves into
				// the wrapper on the next line.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, I2C_jfieldId);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Type> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID cache for MEM, filled on the first read of Mem.
		/// </summary>
		static IntPtr MEM_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_SMART_e_Type']/field[@name='MEM']"
		[Register ("MEM")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Type Mem {
			get {
				if (MEM_jfieldId == IntPtr.Zero)
					MEM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MEM", "Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Type;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MEM_jfieldId);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Type> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID cache for T0, using the same lazy lookup as the fields above.
		/// </summary>
		static IntPtr T0_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_SMART_e_Type']/field[@name='T0']"
		[Register ("T0")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Type T0 {
			get {
				if (T0_jfieldId == IntPtr.Zero)
					T0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "T0", "Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Type;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, T0_jfieldId);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Type> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID cache for T1.
		/// </summary>
		static IntPtr T1_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_SMART_e_Type']/field[@name='T1']"
		[Register ("T1")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Type T1 {
			get {
				// Zero means not yet resolved; once set, the ID is reused for every later read of
				// T1.
				if (T1_jfieldId == IntPtr.Zero)
					T1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "T1", "Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Type;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, T1_jfieldId);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Type> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI class handle for this enum, passed to all four static field lookups in this class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class this type's own member table, so getValue is resolved on
		/// GEDI_SMART_e_Type and not on another enum.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Comes from the same _members as ThresholdType, so the Java class and the managed type
		/// stay paired.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal constructor. The base class takes over javaReference according to transfer.
		/// </summary>
		internal GEDI_SMART_e_Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_SMART_e_Type']/method[@name='getValue' and count(parameter)=0]"
		public unsafe int Value {
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getValue.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_SMART_e_Type']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Type;", "")]
		public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Type ValueOf (int value)
		{
			// ValueOf(1), for example, stores 1 in the single argument slot and calls Java
			// valueOf(int). The result is wrapped as a GEDI_SMART_e_Type, and ownership of the
			// returned reference moves with it.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(I)Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Type;", __args);
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_SMART_e_Type']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Type;", "")]
		public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Type ValueOf (string name)
		{
			// The Java string is created before the try, so it exists whenever the finally block
			// deletes it.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Calls the static valueOf(String). The signature key must match the Java
				// declaration exactly, or the method lookup fails.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Type;", __args);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on both success and exception, so no Java string reference is left behind.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_SMART_e_Type']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Type;", "")]
		public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Type[] Values ()
		{
			// Copies the Java array from values() into a managed GEDI_SMART_e_Type array and takes
			// ownership of the Java array reference.
			return (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Type[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Type;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Type));
		}

		/// <summary>
		/// Member table for GEDI_SMART_e_Type. All static and instance lookups in this class go
		/// through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/enums/GEDI_SMART_e_Type", typeof (GEDI_SMART_e_Type));
	}
}
namespace BR.Com.Cyvinix.Gedi.Enums
{
	// Metadata.xml XPath class reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_SMART_e_Voltage']"
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/enums/GEDI_SMART_e_Voltage", DoNotGenerateAcw=true)]
	public sealed class GEDI_SMART_e_Voltage : global::Java.Lang.Enum, global::BR.Com.Cyvinix.Gedi.Interfaces.IEnums {
		/// <summary>
		/// The Java field VOLTAGE_1_8V is exposed as Voltage18v. The lookup uses the Java name,
		/// which is the one that must stay in step with the Java class.
		/// </summary>
		static IntPtr VOLTAGE_1_8V_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_SMART_e_Voltage']/field[@name='VOLTAGE_1_8V']"
		[Register ("VOLTAGE_1_8V")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Voltage Voltage18v {
			get {
				if (VOLTAGE_1_8V_jfieldId == IntPtr.Zero)
					VOLTAGE_1_8V_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VOLTAGE_1_8V", "Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Voltage;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VOLTAGE_1_8V_jfieldId);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Voltage> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID cache for VOLTAGE_3V, behind the property Voltage3v.
		/// </summary>
		static IntPtr VOLTAGE_3V_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_SMART_e_Voltage']/field[@name='VOLTAGE_3V']"
		[Register ("VOLTAGE_3V")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Voltage Voltage3v {
			get {
				if (VOLTAGE_3V_jfieldId == IntPtr.Zero)
					VOLTAGE_3V_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VOLTAGE_3V", "Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Voltage;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VOLTAGE_3V_jfieldId);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Voltage> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID cache for VOLTAGE_5V, behind the property Voltage5v.
		/// </summary>
		static IntPtr VOLTAGE_5V_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_SMART_e_Voltage']/field[@name='VOLTAGE_5V']"
		[Register ("VOLTAGE_5V")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Voltage Voltage5v {
			get {
				if (VOLTAGE_5V_jfieldId == IntPtr.Zero)
					VOLTAGE_5V_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VOLTAGE_5V", "Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Voltage;");
				// Reads the constant with the cached ID. The wrapper on the next line takes
				// ownership of the local reference.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VOLTAGE_5V_jfieldId);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Voltage> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java class handle for GEDI_SMART_e_Voltage, resolved through _members each time it is
		/// read.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's own member table. It must never point at another enum's table, or
		/// calls would go to the wrong Java class.
		/// </summary>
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
		/// Internal constructor used when wrapping references obtained from Java.
		/// </summary>
		internal GEDI_SMART_e_Voltage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_SMART_e_Voltage']/method[@name='getValue' and count(parameter)=0]"
		public unsafe int Value {
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getValue.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_SMART_e_Voltage']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Voltage;", "")]
		public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Voltage ValueOf (int value)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// Calls the Java static valueOf with signature (I) returning GEDI_SMART_e_Voltage.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(I)Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Voltage;", __args);
			// Wraps the result and takes over its local reference.
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Voltage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_SMART_e_Voltage']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Voltage;", "")]
		public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Voltage ValueOf (string name)
		{
			// Creates a Java string for name. It is deleted in the finally block below.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Voltage;", __args);
				// name must match a Java constant name such as VOLTAGE_5V. Java's standard enum
				// valueOf(String) throws for any other name.
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Voltage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the Java string on every path out of the try.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_SMART_e_Voltage']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Voltage;", "")]
		public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Voltage[] Values ()
		{
			// Copies the Java values() array into a managed array and frees the Java array
			// reference through TransferLocalRef.
			return (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Voltage[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Voltage;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Voltage));
		}

		/// <summary>
		/// Member table for GEDI_SMART_e_Voltage, keyed by its JNI class name.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/enums/GEDI_SMART_e_Voltage", typeof (GEDI_SMART_e_Voltage));
	}
}
namespace BR.Com.Cyvinix.Gedi.Enums
{
	// Metadata.xml XPath class reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_SYS_e_SecuritySetup']"
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/enums/GEDI_SYS_e_SecuritySetup", DoNotGenerateAcw=true)]
	public sealed class GEDI_SYS_e_SecuritySetup : global::Java.Lang.Enum, global::BR.Com.Cyvinix.Gedi.Interfaces.IEnums {
		/// <summary>
		/// This class binds 14 constants, each with its own lazily filled field-ID cache. The first
		/// cache is for DISABLE_TRANSPORT_KEY_CHECK.
		/// </summary>
		static IntPtr DISABLE_TRANSPORT_KEY_CHECK_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_SYS_e_SecuritySetup']/field[@name='DISABLE_TRANSPORT_KEY_CHECK']"
		[Register ("DISABLE_TRANSPORT_KEY_CHECK")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SYS_e_SecuritySetup DisableTransportKeyCheck {
			get {
				if (DISABLE_TRANSPORT_KEY_CHECK_jfieldId == IntPtr.Zero)
					DISABLE_TRANSPORT_KEY_CHECK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DISABLE_TRANSPORT_KEY_CHECK", "Lbr/com/cyvinix/gedi/enums/GEDI_SYS_e_SecuritySetup;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DISABLE_TRANSPORT_KEY_CHECK_jfieldId);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SYS_e_SecuritySetup> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID cache for KMS_DES.
		/// </summary>
		static IntPtr KMS_DES_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_SYS_e_SecuritySetup']/field[@name='KMS_DES']"
		[Register ("KMS_DES")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SYS_e_SecuritySetup KmsDes {
			get {
				if (KMS_DES_jfieldId == IntPtr.Zero)
					KMS_DES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KMS_DES", "Lbr/com/cyvinix/gedi/enums/GEDI_SYS_e_SecuritySetup;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, KMS_DES_jfieldId);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SYS_e_SecuritySetup> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID cache for KMS_DUKPT_DES. Each cache is separate, so reading one constant never
		/// resolves another.
		/// </summary>
		static IntPtr KMS_DUKPT_DES_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_SYS_e_SecuritySetup']/field[@name='KMS_DUKPT_DES']"
		[Register ("KMS_DUKPT_DES")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SYS_e_SecuritySetup KmsDukptDes {
			get {
				if (KMS_DUKPT_DES_jfieldId == IntPtr.Zero)
					KMS_DUKPT_DES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KMS_DUKPT_DES", "Lbr/com/cyvinix/gedi/enums/GEDI_SYS_e_SecuritySetup;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, KMS_DUKPT_DES_jfieldId);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SYS_e_SecuritySetup> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID cache for KMS_DUPLICATES.
		/// </summary>
		static IntPtr KMS_DUPLICATES_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_SYS_e_SecuritySetup']/field[@name='KMS_DUPLICATES']"
		[Register ("KMS_DUPLICATES")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SYS_e_SecuritySetup KmsDuplicates {
			get {
				if (KMS_DUPLICATES_jfieldId == IntPtr.Zero)
					KMS_DUPLICATES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KMS_DUPLICATES", "Lbr/com/cyvinix/gedi/enums/GEDI_SYS_e_SecuritySetup;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, KMS_DUPLICATES_jfieldId);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SYS_e_SecuritySetup> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID cache for KMS_PINBLOCK_DISABLE_ALGORITHM_CHECK. The long Java name is used
		/// unchanged in the lookup below.
		/// </summary>
		static IntPtr KMS_PINBLOCK_DISABLE_ALGORITHM_CHECK_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_SYS_e_SecuritySetup']/field[@name='KMS_PINBLOCK_DISABLE_ALGORITHM_CHECK']"
		[Register ("KMS_PINBLOCK_DISABLE_ALGORITHM_CHECK")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SYS_e_SecuritySetup KmsPinblockDisableAlgorithmCheck {
			get {
				if (KMS_PINBLOCK_DISABLE_ALGORITHM_CHECK_jfieldId == IntPtr.Zero)
					KMS_PINBLOCK_DISABLE_ALGORITHM_CHECK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KMS_PINBLOCK_DISABLE_ALGORITHM_CHECK", "Lbr/com/cyvinix/gedi/enums/GEDI_SYS_e_SecuritySetup;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, KMS_PINBLOCK_DISABLE_ALGORITHM_CHECK_jfieldId);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SYS_e_SecuritySetup> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID cache for KMS_PINBLOCK_ENABLE_PLAINTEXT.
		/// </summary>
		static IntPtr KMS_PINBLOCK_ENABLE_PLAINTEXT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_SYS_e_SecuritySetup']/field[@name='KMS_PINBLOCK_ENABLE_PLAINTEXT']"
		[Register ("KMS_PINBLOCK_ENABLE_PLAINTEXT")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SYS_e_SecuritySetup KmsPinblockEnablePlaintext {
			get {
				if (KMS_PINBLOCK_ENABLE_PLAINTEXT_jfieldId == IntPtr.Zero)
					KMS_PINBLOCK_ENABLE_PLAINTEXT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KMS_PINBLOCK_ENABLE_PLAINTEXT", "Lbr/com/cyvinix/gedi/enums/GEDI_SYS_e_SecuritySetup;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, KMS_PINBLOCK_ENABLE_PLAINTEXT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SYS_e_SecuritySetup> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID cache for KMS_PIN_MAX_EVENT_TIMEOUT.
		/// </summary>
		static IntPtr KMS_PIN_MAX_EVENT_TIMEOUT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_SYS_e_SecuritySetup']/field[@name='KMS_PIN_MAX_EVENT_TIMEOUT']"
		[Register ("KMS_PIN_MAX_EVENT_TIMEOUT")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SYS_e_SecuritySetup KmsPinMaxEventTimeout {
			get {
				if (KMS_PIN_MAX_EVENT_TIMEOUT_jfieldId == IntPtr.Zero)
					KMS_PIN_MAX_EVENT_TIMEOUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KMS_PIN_MAX_EVENT_TIMEOUT", "Lbr/com/cyvinix/gedi/enums/GEDI_SYS_e_SecuritySetup;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, KMS_PIN_MAX_EVENT_TIMEOUT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SYS_e_SecuritySetup> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID cache for KMS_PIN_MAX_RATE.
		/// </summary>
		static IntPtr KMS_PIN_MAX_RATE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_SYS_e_SecuritySetup']/field[@name='KMS_PIN_MAX_RATE']"
		[Register ("KMS_PIN_MAX_RATE")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SYS_e_SecuritySetup KmsPinMaxRate {
			get {
				if (KMS_PIN_MAX_RATE_jfieldId == IntPtr.Zero)
					KMS_PIN_MAX_RATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KMS_PIN_MAX_RATE", "Lbr/com/cyvinix/gedi/enums/GEDI_SYS_e_SecuritySetup;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, KMS_PIN_MAX_RATE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SYS_e_SecuritySetup> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID cache for KMS_PIN_MAX_TIMEOUT.
		/// </summary>
		static IntPtr KMS_PIN_MAX_TIMEOUT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_SYS_e_SecuritySetup']/field[@name='KMS_PIN_MAX_TIMEOUT']"
		[Register ("KMS_PIN_MAX_TIMEOUT")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SYS_e_SecuritySetup KmsPinMaxTimeout {
			get {
				if (KMS_PIN_MAX_TIMEOUT_jfieldId == IntPtr.Zero)
					KMS_PIN_MAX_TIMEOUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KMS_PIN_MAX_TIMEOUT", "Lbr/com/cyvinix/gedi/enums/GEDI_SYS_e_SecuritySetup;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, KMS_PIN_MAX_TIMEOUT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SYS_e_SecuritySetup> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID cache for KMS_RSA_MIN.
		/// </summary>
		static IntPtr KMS_RSA_MIN_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_SYS_e_SecuritySetup']/field[@name='KMS_RSA_MIN']"
		[Register ("KMS_RSA_MIN")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SYS_e_SecuritySetup KmsRsaMin {
			get {
				if (KMS_RSA_MIN_jfieldId == IntPtr.Zero)
					KMS_RSA_MIN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KMS_RSA_MIN", "Lbr/com/cyvinix/gedi/enums/GEDI_SYS_e_SecuritySetup;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, KMS_RSA_MIN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SYS_e_SecuritySetup> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID cache for KMS_SHA1, behind the property KmsSha1.
		/// </summary>
		static IntPtr KMS_SHA1_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_SYS_e_SecuritySetup']/field[@name='KMS_SHA1']"
		[Register ("KMS_SHA1")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SYS_e_SecuritySetup KmsSha1 {
			get {
				if (KMS_SHA1_jfieldId == IntPtr.Zero)
					KMS_SHA1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KMS_SHA1", "Lbr/com/cyvinix/gedi/enums/GEDI_SYS_e_SecuritySetup;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, KMS_SHA1_jfieldId);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SYS_e_SecuritySetup> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID cache for RESTORE_DEFAULT.
		/// </summary>
		static IntPtr RESTORE_DEFAULT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_SYS_e_SecuritySetup']/field[@name='RESTORE_DEFAULT']"
		[Register ("RESTORE_DEFAULT")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SYS_e_SecuritySetup RestoreDefault {
			get {
				if (RESTORE_DEFAULT_jfieldId == IntPtr.Zero)
					RESTORE_DEFAULT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RESTORE_DEFAULT", "Lbr/com/cyvinix/gedi/enums/GEDI_SYS_e_SecuritySetup;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RESTORE_DEFAULT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SYS_e_SecuritySetup> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID cache for WIFI_OPEN.
		/// </summary>
		static IntPtr WIFI_OPEN_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_SYS_e_SecuritySetup']/field[@name='WIFI_OPEN']"
		[Register ("WIFI_OPEN")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SYS_e_SecuritySetup WifiOpen {
			get {
				if (WIFI_OPEN_jfieldId == IntPtr.Zero)
					WIFI_OPEN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WIFI_OPEN", "Lbr/com/cyvinix/gedi/enums/GEDI_SYS_e_SecuritySetup;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WIFI_OPEN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SYS_e_SecuritySetup> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID cache for WIFI_WEP, the last constant bound here.
		/// </summary>
		static IntPtr WIFI_WEP_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_SYS_e_SecuritySetup']/field[@name='WIFI_WEP']"
		[Register ("WIFI_WEP")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SYS_e_SecuritySetup WifiWep {
			get {
				if (WIFI_WEP_jfieldId == IntPtr.Zero)
					WIFI_WEP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WIFI_WEP", "Lbr/com/cyvinix/gedi/enums/GEDI_SYS_e_SecuritySetup;");
				// Fetches the constant with the cached ID, giving a local reference that the next
				// line takes over.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WIFI_WEP_jfieldId);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SYS_e_SecuritySetup> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java class handle for GEDI_SYS_e_SecuritySetup, shared by all 14 static field lookups.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Member table used by the base class for instance calls such as getValue.
		/// </summary>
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
		/// Internal constructor. Instances come only from the wrapping calls in this class.
		/// </summary>
		internal GEDI_SYS_e_SecuritySetup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_SYS_e_SecuritySetup']/method[@name='getValue' and count(parameter)=0]"
		public unsafe int Value {
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				// Returns the int that Java getValue gives for this constant.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getValue.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_SYS_e_SecuritySetup']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_SYS_e_SecuritySetup;", "")]
		public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SYS_e_SecuritySetup ValueOf (string name)
		{
			// Unlike the three enums above, this class binds only the name-based valueOf. A caller
			// holding an int must compare Value across Values() instead.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_SYS_e_SecuritySetup;", __args);
				// The name must be a Java constant name such as KMS_SHA1, not the C# name KmsSha1.
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SYS_e_SecuritySetup> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the Java string whether valueOf returns or throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/class[@name='GEDI_SYS_e_SecuritySetup']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lbr/com/cyvinix/gedi/enums/GEDI_SYS_e_SecuritySetup;", "")]
		public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SYS_e_SecuritySetup[] Values ()
		{
			// Copies all constants from Java values() into a managed array and releases the Java
			// array reference.
			return (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SYS_e_SecuritySetup[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lbr/com/cyvinix/gedi/enums/GEDI_SYS_e_SecuritySetup;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SYS_e_SecuritySetup));
		}

		/// <summary>
		/// Member table for GEDI_SYS_e_SecuritySetup. It is initialized before any static member
		/// above reads it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/enums/GEDI_SYS_e_SecuritySetup", typeof (GEDI_SYS_e_SecuritySetup));
	}
}
namespace BR.Com.Cyvinix.Gedi.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='br.com.cyvinix.gedi.interfaces']/interface[@name='IAUDIO']"
	[Register ("br/com/cyvinix/gedi/interfaces/IAUDIO", "", "BR.Com.Cyvinix.Gedi.Interfaces.IAUDIOInvoker")]
	public interface IAUDIO : IJavaObject, IDisposable {
		/// <summary>
		/// ()V means no arguments and no result. The third part names the handler on IAUDIOInvoker
		/// that carries the call to the Java object.
		/// </summary>
		[Register ("Beep", "()V", "GetBeepHandler:BR.Com.Cyvinix.Gedi.Interfaces.IAUDIOInvoker, TSG800")]
		void Beep ();
	}
}
namespace BR.Com.Cyvinix.Gedi.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='br.com.cyvinix.gedi.interfaces']/interface[@name='ICL']"
	[Register ("br/com/cyvinix/gedi/interfaces/ICL", "", "BR.Com.Cyvinix.Gedi.Interfaces.ICLInvoker")]
	public interface ICL : IJavaObject, IDisposable {
		/// <summary>
		/// (I)L...; means one int argument and a GEDI_CL_st_ISO_PollingInfo object as the result.
		/// p0 is passed to Java unchanged.
		/// </summary>
		[Register ("ISO_Polling", "(I)Lbr/com/cyvinix/gedi/structs/GEDI_CL_st_ISO_PollingInfo;", "GetISO_Polling_IHandler:BR.Com.Cyvinix.Gedi.Interfaces.ICLInvoker, TSG800")]
		BR.Com.Cyvinix.Gedi.Structs.GEDI_CL_st_ISO_PollingInfo ISO_Polling (int p0);

		/// <summary>
		/// (IL...;[B)V takes an int, a GEDI_CL_st_MF_Key object and a byte array, and returns
		/// nothing.
		/// </summary>
		[Register ("MF_Authentication", "(ILbr/com/cyvinix/gedi/structs/GEDI_CL_st_MF_Key;[B)V", "GetMF_Authentication_ILbr_com_cyvinix_gedi_structs_GEDI_CL_st_MF_Key_arrayBHandler:BR.Com.Cyvinix.Gedi.Interfaces.ICLInvoker, TSG800")]
		void MF_Authentication (int p0, BR.Com.Cyvinix.Gedi.Structs.GEDI_CL_st_MF_Key p1, byte[] p2);

		/// <summary>
		/// (I)[B takes an int and returns a byte array, which reaches .NET as byte[].
		/// </summary>
		[Register ("MF_BlockRead", "(I)[B", "GetMF_BlockRead_IHandler:BR.Com.Cyvinix.Gedi.Interfaces.ICLInvoker, TSG800")]
		byte[] MF_BlockRead (int p0);

		/// <summary>
		/// (I[B)V takes an int and a byte array and returns nothing.
		/// </summary>
		[Register ("MF_BlockWrite", "(I[B)V", "GetMF_BlockWrite_IarrayBHandler:BR.Com.Cyvinix.Gedi.Interfaces.ICLInvoker, TSG800")]
		void MF_BlockWrite (int p0, byte[] p1);

		/// <summary>
		/// Same (I)[B shape as MF_BlockRead: int in, byte array out.
		/// </summary>
		[Register ("MF_SignatureGet", "(I)[B", "GetMF_SignatureGet_IHandler:BR.Com.Cyvinix.Gedi.Interfaces.ICLInvoker, TSG800")]
		byte[] MF_SignatureGet (int p0);

		/// <summary>
		/// PowerOff and PowerOn below both have signature ()V, so they take no arguments and report
		/// nothing back through a result.
		/// </summary>
		[Register ("PowerOff", "()V", "GetPowerOffHandler:BR.Com.Cyvinix.Gedi.Interfaces.ICLInvoker, TSG800")]
		void PowerOff ();

		[Register ("PowerOn", "()V", "GetPowerOnHandler:BR.Com.Cyvinix.Gedi.Interfaces.ICLInvoker, TSG800")]
		void PowerOn ();

		/// <summary>
		/// ()L...; takes nothing and returns a GEDI_CL_st_ResetEMVInfo object.
		/// </summary>
		[Register ("ResetEMV", "()Lbr/com/cyvinix/gedi/structs/GEDI_CL_st_ResetEMVInfo;", "GetResetEMVHandler:BR.Com.Cyvinix.Gedi.Interfaces.ICLInvoker, TSG800")]
		BR.Com.Cyvinix.Gedi.Structs.GEDI_CL_st_ResetEMVInfo ResetEMV ();

		/// <summary>
		/// ([B)[B sends one byte array to Java and returns another byte array.
		/// </summary>
		[Register ("SendAPDU", "([B)[B", "GetSendAPDU_arrayBHandler:BR.Com.Cyvinix.Gedi.Interfaces.ICLInvoker, TSG800")]
		byte[] SendAPDU (byte[] p0);

	}
}
namespace BR.Com.Cyvinix.Gedi.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='br.com.cyvinix.gedi.interfaces']/interface[@name='ICLOCK']"
	[Register ("br/com/cyvinix/gedi/interfaces/ICLOCK", "", "BR.Com.Cyvinix.Gedi.Interfaces.ICLOCKInvoker")]
	public interface ICLOCK : IJavaObject, IDisposable {
		/// <summary>
		/// Returns a GEDI_CLOCK_st_RTC object. RTCFSet below takes the same struct type, so a value
		/// read here can be passed back to it.
		/// </summary>
		[Register ("RTCFGet", "()Lbr/com/cyvinix/gedi/structs/GEDI_CLOCK_st_RTC;", "GetRTCFGetHandler:BR.Com.Cyvinix.Gedi.Interfaces.ICLOCKInvoker, TSG800")]
		BR.Com.Cyvinix.Gedi.Structs.GEDI_CLOCK_st_RTC RTCFGet ();

		/// <summary>
		/// (L...;)V takes one GEDI_CLOCK_st_RTC object and returns nothing.
		/// </summary>
		[Register ("RTCFSet", "(Lbr/com/cyvinix/gedi/structs/GEDI_CLOCK_st_RTC;)V", "GetRTCFSet_Lbr_com_cyvinix_gedi_structs_GEDI_CLOCK_st_RTC_Handler:BR.Com.Cyvinix.Gedi.Interfaces.ICLOCKInvoker, TSG800")]
		void RTCFSet (BR.Com.Cyvinix.Gedi.Structs.GEDI_CLOCK_st_RTC p0);

		/// <summary>
		/// Same signature shape as RTCFGet, under a different Java method name.
		/// </summary>
		[Register ("RTCGet", "()Lbr/com/cyvinix/gedi/structs/GEDI_CLOCK_st_RTC;", "GetRTCGetHandler:BR.Com.Cyvinix.Gedi.Interfaces.ICLOCKInvoker, TSG800")]
		BR.Com.Cyvinix.Gedi.Structs.GEDI_CLOCK_st_RTC RTCGet ();

		/// <summary>
		/// Takes a GEDI_CLOCK_st_RTC, the same type RTCGet returns, and returns nothing.
		/// </summary>
		[Register ("RTCSet", "(Lbr/com/cyvinix/gedi/structs/GEDI_CLOCK_st_RTC;)V", "GetRTCSet_Lbr_com_cyvinix_gedi_structs_GEDI_CLOCK_st_RTC_Handler:BR.Com.Cyvinix.Gedi.Interfaces.ICLOCKInvoker, TSG800")]
		void RTCSet (BR.Com.Cyvinix.Gedi.Structs.GEDI_CLOCK_st_RTC p0);

	}
}
