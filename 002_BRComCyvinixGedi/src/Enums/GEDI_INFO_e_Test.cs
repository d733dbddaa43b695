/*
 * Wraps a Java enum as a sealed C# subclass of Java.Lang.Enum with 23 constant properties. Each
 * getter reads the matching Java static field through the shared _members table and wraps the
 * result, so a constant is fetched from Java on every access. Value calls the Java instance method
 * getValue(), ValueOf(string) looks a constant up by its Java name, and Values returns all of them
 * at once. The only static state is _members, which holds the Java class handle that every member
 * resolves against.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BR.Com.Cyvinix.Gedi.Enums
{
	/// <summary>
	/// Ties the managed type to the Java class path given here; DoNotGenerateAcw means the build
	/// wraps that existing class instead of emitting a Java counterpart.
	/// </summary>
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/enums/GEDI_INFO_e_Test", DoNotGenerateAcw=true)]
	public sealed class GEDI_INFO_e_Test : global::Java.Lang.Enum, global::BR.Com.Cyvinix.Gedi.Interfaces.IEnums {


		/// <summary>
		/// The Register name is the Java field name; the C# name drops the underscores and uses
		/// Pascal case, so BACKLIGHT_EXISTS becomes BacklightExists.
		/// </summary>
		[Register ("BACKLIGHT_EXISTS")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test BacklightExists {
			get {
				// The id splits at the dot into the Java field name BACKLIGHT_EXISTS and the JNI
				// type signature: an L, the slash-separated class path, then a semicolon. Both
				// halves must match the Java field exactly.
				const string __id = "BACKLIGHT_EXISTS.Lbr/com/cyvinix/gedi/enums/GEDI_INFO_e_Test;";
				// GetObjectValue returns a JNI local reference to the Java constant; a field name
				// the class lacks fails here with a Java NoSuchFieldError.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// GetObject returns a managed GEDI_INFO_e_Test for the reference and, with
				// TransferLocalRef, takes charge of freeing the local reference, so the getter
				// leaks none.
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BATTERY_SUPPORT")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test BatterySupport {
			get {
				const string __id = "BATTERY_SUPPORT.Lbr/com/cyvinix/gedi/enums/GEDI_INFO_e_Test;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BLUETOOTH_EXISTS")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test BluetoothExists {
			get {
				const string __id = "BLUETOOTH_EXISTS.Lbr/com/cyvinix/gedi/enums/GEDI_INFO_e_Test;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BUZZER_EXISTS")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test BuzzerExists {
			get {
				const string __id = "BUZZER_EXISTS.Lbr/com/cyvinix/gedi/enums/GEDI_INFO_e_Test;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("COLOR_DISPLAY")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test ColorDisplay {
			get {
				const string __id = "COLOR_DISPLAY.Lbr/com/cyvinix/gedi/enums/GEDI_INFO_e_Test;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CONTACTLESS_EXISTS")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test ContactlessExists {
			get {
				const string __id = "CONTACTLESS_EXISTS.Lbr/com/cyvinix/gedi/enums/GEDI_INFO_e_Test;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CONTACTLESS_LED_EXISTS")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test ContactlessLedExists {
			get {
				const string __id = "CONTACTLESS_LED_EXISTS.Lbr/com/cyvinix/gedi/enums/GEDI_INFO_e_Test;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each getter repeats the JNI field read, so code that checks one constant many times, as
		/// in a loop, can keep the returned object in a local variable.
		/// </summary>
		[Register ("CRADLE_ATTACHED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test CradleAttached {
			get {
				const string __id = "CRADLE_ATTACHED.Lbr/com/cyvinix/gedi/enums/GEDI_INFO_e_Test;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DIAL_EXISTS")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test DialExists {
			get {
				const string __id = "DIAL_EXISTS.Lbr/com/cyvinix/gedi/enums/GEDI_INFO_e_Test;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ETHERNET_EXISTS")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test EthernetExists {
			get {
				const string __id = "ETHERNET_EXISTS.Lbr/com/cyvinix/gedi/enums/GEDI_INFO_e_Test;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GSM_EXISTS")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test GsmExists {
			get {
				const string __id = "GSM_EXISTS.Lbr/com/cyvinix/gedi/enums/GEDI_INFO_e_Test;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("IACP_SUPPORT")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test IacpSupport {
			get {
				const string __id = "IACP_SUPPORT.Lbr/com/cyvinix/gedi/enums/GEDI_INFO_e_Test;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("KBD_EXISTS")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test KbdExists {
			get {
				const string __id = "KBD_EXISTS.Lbr/com/cyvinix/gedi/enums/GEDI_INFO_e_Test;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LCD_EXISTS")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test LcdExists {
			get {
				const string __id = "LCD_EXISTS.Lbr/com/cyvinix/gedi/enums/GEDI_INFO_e_Test;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MSR_EXISTS")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test MsrExists {
			get {
				const string __id = "MSR_EXISTS.Lbr/com/cyvinix/gedi/enums/GEDI_INFO_e_Test;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PCM_SUPPORT")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test PcmSupport {
			get {
				const string __id = "PCM_SUPPORT.Lbr/com/cyvinix/gedi/enums/GEDI_INFO_e_Test;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PRINTER_EXISTS")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test PrinterExists {
			get {
				const string __id = "PRINTER_EXISTS.Lbr/com/cyvinix/gedi/enums/GEDI_INFO_e_Test;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Digits stay as written when the Java name becomes a property name, so RS232_EXISTS
		/// becomes Rs232Exists.
		/// </summary>
		[Register ("RS232_EXISTS")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test Rs232Exists {
			get {
				const string __id = "RS232_EXISTS.Lbr/com/cyvinix/gedi/enums/GEDI_INFO_e_Test;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SMART_EXISTS")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test SmartExists {
			get {
				const string __id = "SMART_EXISTS.Lbr/com/cyvinix/gedi/enums/GEDI_INFO_e_Test;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SRED_REQUIRED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test SredRequired {
			get {
				const string __id = "SRED_REQUIRED.Lbr/com/cyvinix/gedi/enums/GEDI_INFO_e_Test;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TTF_SUPPORT")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test TtfSupport {
			get {
				const string __id = "TTF_SUPPORT.Lbr/com/cyvinix/gedi/enums/GEDI_INFO_e_Test;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("USB_EXISTS")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test UsbExists {
			get {
				const string __id = "USB_EXISTS.Lbr/com/cyvinix/gedi/enums/GEDI_INFO_e_Test;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Renaming a C# property does not affect Java, which sees only the id string and the
		/// Register name; changing either of those breaks the field lookup.
		/// </summary>
		[Register ("WIFI_EXISTS")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test WifiExists {
			get {
				const string __id = "WIFI_EXISTS.Lbr/com/cyvinix/gedi/enums/GEDI_INFO_e_Test;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class, taken from _members, for code in this assembly that
		/// needs the class itself.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Java.Lang.Object reads this to find the peer members for instance calls, so it must
		/// return this class's own table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's Java class and managed type, both
		/// taken from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Takes an existing Java reference and the ownership rule for it; because it is internal,
		/// callers get constants through the properties, ValueOf or Values rather than by
		/// construction.
		/// </summary>
		internal GEDI_INFO_e_Test (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_INFO_e_Test']/method[@name='getValue' and count(parameter)=0]"
		public unsafe int Value {
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()I";
				// InvokeAbstractInt32Method calls getValue() on this object with Java virtual
				// dispatch and returns its int unchanged; the Java enum sets the number, and
				// nothing here rules out two constants reporting the same value.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_INFO_e_Test']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_INFO_e_Test;", "")]
		public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test ValueOf (string name)
		{
			// Turns the C# string into a Java string local reference, which the finally frees
			// after the call.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java valueOf matches the exact constant name, so "USB_EXISTS" returns the
				// UsbExists constant, while "UsbExists" or "usb_exists" makes Java throw
				// IllegalArgumentException, which surfaces as a managed exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_INFO_e_Test;", __args);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting in the finally keeps the string reference from leaking whether the
				// lookup succeeds or throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_INFO_e_Test']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lbr/com/cyvinix/gedi/enums/GEDI_INFO_e_Test;", "")]
		public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test[] Values ()
		{
			const string __id = "values.()[Lbr/com/cyvinix/gedi/enums/GEDI_INFO_e_Test;";
			// One JNI call fetches every constant as a Java array, in the Java enum's declaration
			// order.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray builds a managed array with one wrapper per Java element and releases the
			// Java array's local reference; the cast is needed because GetArray returns a general
			// Array.
			return (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_Test));
		}

		/// <summary>
		/// Declared last, but as a static field initializer it is set before any member above first
		/// reads it; the JNI class name must match the Register attribute on the class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/enums/GEDI_INFO_e_Test", typeof (GEDI_INFO_e_Test));
	}
}
