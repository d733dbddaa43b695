/*
 * Makes the Java enum GEDI_LED_e_Id usable from C#. Each static property returns one Java
 * constant, Value reads a constant's integer code, and ValueOf and Values turn codes or names into
 * constants or list them all. Every member goes through the shared _members table, which finds the
 * Java class, field or method by its JNI name and signature at call time. Results arrive as JNI
 * local references, which GetObject or JNIEnv.GetArray wrap using TransferLocalRef, releasing the
 * local reference. Nothing is cached, so each access crosses into the Java VM again.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BR.Com.Cyvinix.Gedi.Enums {

// Metadata.xml XPath class reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@jni-signature='Lbr/com/cyvinix/gedi/enums/GEDI_LED_e_Id;']"
[Register ("br/com/cyvinix/gedi/enums/GEDI_LED_e_Id", DoNotGenerateAcw=true)]
public sealed class GEDI_LED_e_Id : global::Java.Lang.Enum, global::BR.Com.Cyvinix.Gedi.Interfaces.IEnums {


	/// <summary>
	/// The class path here must match the Java class exactly, because every field read and method
	/// call below is resolved through this table by string. A mismatch shows up only at run time,
	/// when a member is first used.
	/// </summary>
	internal static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/enums/GEDI_LED_e_Id", typeof (GEDI_LED_e_Id));
	/// <summary>
	/// The field key is the Java name, a dot, then the JNI descriptor of the field's type: L, the
	/// class path and a semicolon. Here that names a static field whose type is this enum.
	/// </summary>
	[Register ("GEDI_LED_ID_1")]
	public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id GediLedId1 {
		get {
			// The static field is read on every access rather than cached, so a loop should keep
			// the result in a local. TransferLocalRef lets GetObject take over the returned local
			// reference and free it once the wrapper exists.
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id> (_members.StaticFields.GetObjectValue ("GEDI_LED_ID_1.Lbr/com/cyvinix/gedi/enums/GEDI_LED_e_Id;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("GEDI_LED_ID_2")]
	public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id GediLedId2 {
		get {
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id> (_members.StaticFields.GetObjectValue ("GEDI_LED_ID_2.Lbr/com/cyvinix/gedi/enums/GEDI_LED_e_Id;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("GEDI_LED_ID_3")]
	public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id GediLedId3 {
		get {
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id> (_members.StaticFields.GetObjectValue ("GEDI_LED_ID_3.Lbr/com/cyvinix/gedi/enums/GEDI_LED_e_Id;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("GEDI_LED_ID_BACKLIGHT_1")]
	public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id GediLedIdBacklight1 {
		get {
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id> (_members.StaticFields.GetObjectValue ("GEDI_LED_ID_BACKLIGHT_1.Lbr/com/cyvinix/gedi/enums/GEDI_LED_e_Id;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("GEDI_LED_ID_BACKLIGHT_2")]
	public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id GediLedIdBacklight2 {
		get {
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id> (_members.StaticFields.GetObjectValue ("GEDI_LED_ID_BACKLIGHT_2.Lbr/com/cyvinix/gedi/enums/GEDI_LED_e_Id;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("GEDI_LED_ID_BACKLIGHT_DISPLAY")]
	public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id GediLedIdBacklightDisplay {
		get {
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id> (_members.StaticFields.GetObjectValue ("GEDI_LED_ID_BACKLIGHT_DISPLAY.Lbr/com/cyvinix/gedi/enums/GEDI_LED_e_Id;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("GEDI_LED_ID_BACKLIGHT_KEYBOARD")]
	public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id GediLedIdBacklightKeyboard {
		get {
			// The properties follow the Java names in alphabetical order, which says nothing about
			// their Value codes. A constant added in Java needs its own property here before C#
			// can name it, though Values still returns it.
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id> (_members.StaticFields.GetObjectValue ("GEDI_LED_ID_BACKLIGHT_KEYBOARD.Lbr/com/cyvinix/gedi/enums/GEDI_LED_e_Id;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("GEDI_LED_ID_BLUE")]
	public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id GediLedIdBlue {
		get {
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id> (_members.StaticFields.GetObjectValue ("GEDI_LED_ID_BLUE.Lbr/com/cyvinix/gedi/enums/GEDI_LED_e_Id;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("GEDI_LED_ID_CONTACTLESS_1")]
	public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id GediLedIdContactless1 {
		get {
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id> (_members.StaticFields.GetObjectValue ("GEDI_LED_ID_CONTACTLESS_1.Lbr/com/cyvinix/gedi/enums/GEDI_LED_e_Id;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("GEDI_LED_ID_CONTACTLESS_2")]
	public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id GediLedIdContactless2 {
		get {
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id> (_members.StaticFields.GetObjectValue ("GEDI_LED_ID_CONTACTLESS_2.Lbr/com/cyvinix/gedi/enums/GEDI_LED_e_Id;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("GEDI_LED_ID_CONTACTLESS_3")]
	public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id GediLedIdContactless3 {
		get {
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id> (_members.StaticFields.GetObjectValue ("GEDI_LED_ID_CONTACTLESS_3.Lbr/com/cyvinix/gedi/enums/GEDI_LED_e_Id;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("GEDI_LED_ID_CONTACTLESS_4")]
	public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id GediLedIdContactless4 {
		get {
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id> (_members.StaticFields.GetObjectValue ("GEDI_LED_ID_CONTACTLESS_4.Lbr/com/cyvinix/gedi/enums/GEDI_LED_e_Id;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("GEDI_LED_ID_CONTACTLESS_BLUE")]
	public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id GediLedIdContactlessBlue {
		get {
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id> (_members.StaticFields.GetObjectValue ("GEDI_LED_ID_CONTACTLESS_BLUE.Lbr/com/cyvinix/gedi/enums/GEDI_LED_e_Id;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("GEDI_LED_ID_CONTACTLESS_GREEN")]
	public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id GediLedIdContactlessGreen {
		get {
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id> (_members.StaticFields.GetObjectValue ("GEDI_LED_ID_CONTACTLESS_GREEN.Lbr/com/cyvinix/gedi/enums/GEDI_LED_e_Id;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("GEDI_LED_ID_CONTACTLESS_ORANGE")]
	public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id GediLedIdContactlessOrange {
		get {
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id> (_members.StaticFields.GetObjectValue ("GEDI_LED_ID_CONTACTLESS_ORANGE.Lbr/com/cyvinix/gedi/enums/GEDI_LED_e_Id;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("GEDI_LED_ID_CONTACTLESS_RED")]
	public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id GediLedIdContactlessRed {
		get {
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id> (_members.StaticFields.GetObjectValue ("GEDI_LED_ID_CONTACTLESS_RED.Lbr/com/cyvinix/gedi/enums/GEDI_LED_e_Id;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("GEDI_LED_ID_GREEN")]
	public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id GediLedIdGreen {
		get {
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id> (_members.StaticFields.GetObjectValue ("GEDI_LED_ID_GREEN.Lbr/com/cyvinix/gedi/enums/GEDI_LED_e_Id;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("GEDI_LED_ID_MAIN")]
	public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id GediLedIdMain {
		get {
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id> (_members.StaticFields.GetObjectValue ("GEDI_LED_ID_MAIN.Lbr/com/cyvinix/gedi/enums/GEDI_LED_e_Id;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("GEDI_LED_ID_ORANGE")]
	public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id GediLedIdOrange {
		get {
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id> (_members.StaticFields.GetObjectValue ("GEDI_LED_ID_ORANGE.Lbr/com/cyvinix/gedi/enums/GEDI_LED_e_Id;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("GEDI_LED_ID_RED")]
	public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id GediLedIdRed {
		get {
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id> (_members.StaticFields.GetObjectValue ("GEDI_LED_ID_RED.Lbr/com/cyvinix/gedi/enums/GEDI_LED_e_Id;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Raw JNI handle of the Java class, the same one ThresholdClass returns. It belongs to
	/// _members, so callers must not delete it.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Points the base Java.Lang.Object helpers at this class's lookup table rather than the base
	/// class's.
	/// </summary>
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType name the Java class and managed type this wrapper stands
	/// for. The base binding code checks them when dispatching calls on an instance.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Only the binding layer creates instances, around an existing Java reference. The transfer
	/// argument tells the base constructor whether it takes over that reference, as GetObject does
	/// with TransferLocalRef. Code outside the assembly cannot construct a constant.
	/// </summary>
	internal GEDI_LED_e_Id (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	public unsafe int Value {
		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@jni-signature='Lbr/com/cyvinix/gedi/enums/GEDI_LED_e_Id;']/method[@name='getValue' and count(parameter)=0]"
		[Register ("getValue", "()I", "GetGetValueHandler")]
		get {
			const string __id = "getValue.()I";
		// The call is made virtually on this Java object, so a constant whose body overrides
		// getValue still returns its own code. Passing null supplies no arguments.
		return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@jni-signature='Lbr/com/cyvinix/gedi/enums/GEDI_LED_e_Id;']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("valueOf", "(I)Lbr/com/cyvinix/gedi/enums/GEDI_LED_e_Id;", "")]
	public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id ValueOf (int value)
	{
		// (I) followed by the class descriptor means one int parameter and a result of this enum
		// type, called statically on the class.
		const string __id = "valueOf.(I)Lbr/com/cyvinix/gedi/enums/GEDI_LED_e_Id;";
		// The single argument lives on the stack only for this call, which is why the method is
		// unsafe. An int needs no cleanup afterwards.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (value);
		// Java decides which int maps to which constant and what an unknown int yields. A null
		// reference from Java comes back as null here.
		return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@jni-signature='Lbr/com/cyvinix/gedi/enums/GEDI_LED_e_Id;']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("valueOf", "(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_LED_e_Id;", "")]
	public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id ValueOf (string name)
	{
		// Looks up a constant by its exact, case-sensitive Java name, so "GEDI_LED_ID_RED" gives
		// the same constant as GediLedIdRed. Java's enum valueOf throws IllegalArgumentException
		// for a name that matches no constant.
		const string __id = "valueOf.(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_LED_e_Id;";
		IntPtr native_name = JNIEnv.NewString (name);
		// The finally block deletes the Java string even when the call throws, so repeated failed
		// lookups cannot fill the JNI local reference table.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_name);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Only the argument reference is deleted here. The result's reference already belongs
			// to GetObject, and deleting it here as well would free it twice.
			JNIEnv.DeleteLocalRef (native_name);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@jni-signature='Lbr/com/cyvinix/gedi/enums/GEDI_LED_e_Id;']/method[@name='values' and count(parameter)=0]"
	[Register ("values", "()[Lbr/com/cyvinix/gedi/enums/GEDI_LED_e_Id;", "")]
	public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id[] Values ()
	{
		const string __id = "values.()[Lbr/com/cyvinix/gedi/enums/GEDI_LED_e_Id;";
		// Java's values returns a new array of every constant in declaration order. GetArray turns
		// it into a managed array of wrappers, so changing the returned array affects neither Java
		// nor later calls.
		return (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id));
	}

}
}
