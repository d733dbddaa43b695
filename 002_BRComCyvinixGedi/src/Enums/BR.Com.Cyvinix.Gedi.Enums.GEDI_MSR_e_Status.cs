/*
 * Makes the Java enum GEDI_MSR_e_Status usable from C# in the same way as the LED and alignment
 * wrappers. Static properties fetch its constants, Value reads a constant's integer code, and
 * ValueOf and Values call the Java static methods. All access goes through the _members table by
 * JNI name and signature. Every result is wrapped from a local reference using TransferLocalRef,
 * with no caching on the C# side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BR.Com.Cyvinix.Gedi.Enums {

// Metadata.xml XPath class reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@jni-signature='Lbr/com/cyvinix/gedi/enums/GEDI_MSR_e_Status;']"
[Register ("br/com/cyvinix/gedi/enums/GEDI_MSR_e_Status", DoNotGenerateAcw=true)]
public sealed class GEDI_MSR_e_Status : global::Java.Lang.Enum, global::BR.Com.Cyvinix.Gedi.Interfaces.IEnums {


	/// <summary>
	/// Lookup table for GEDI_MSR_e_Status; its class path and the descriptor in every key below
	/// must name the same Java class.
	/// </summary>
	internal static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/enums/GEDI_MSR_e_Status", typeof (GEDI_MSR_e_Status));
	[Register ("ABSENT_TRACK")]
	public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_MSR_e_Status AbsentTrack {
		get {
			// Each read fetches the static field again and returns a managed wrapper around it. To
			// check a status repeatedly, store the constant in a local instead of rereading the
			// property.
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_MSR_e_Status> (_members.StaticFields.GetObjectValue ("ABSENT_TRACK.Lbr/com/cyvinix/gedi/enums/GEDI_MSR_e_Status;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("BUF_OVERFLOW")]
	public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_MSR_e_Status BufOverflow {
		get {
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_MSR_e_Status> (_members.StaticFields.GetObjectValue ("BUF_OVERFLOW.Lbr/com/cyvinix/gedi/enums/GEDI_MSR_e_Status;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("ETX_NOT_FOUND")]
	public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_MSR_e_Status EtxNotFound {
		get {
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_MSR_e_Status> (_members.StaticFields.GetObjectValue ("ETX_NOT_FOUND.Lbr/com/cyvinix/gedi/enums/GEDI_MSR_e_Status;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("LRC_ERR")]
	public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_MSR_e_Status LrcErr {
		get {
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_MSR_e_Status> (_members.StaticFields.GetObjectValue ("LRC_ERR.Lbr/com/cyvinix/gedi/enums/GEDI_MSR_e_Status;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("LRC_NOT_FOUND")]
	public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_MSR_e_Status LrcNotFound {
		get {
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_MSR_e_Status> (_members.StaticFields.GetObjectValue ("LRC_NOT_FOUND.Lbr/com/cyvinix/gedi/enums/GEDI_MSR_e_Status;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("NO_DATA")]
	public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_MSR_e_Status NoData {
		get {
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_MSR_e_Status> (_members.StaticFields.GetObjectValue ("NO_DATA.Lbr/com/cyvinix/gedi/enums/GEDI_MSR_e_Status;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("STX_NOT_FOUND")]
	public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_MSR_e_Status StxNotFound {
		get {
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_MSR_e_Status> (_members.StaticFields.GetObjectValue ("STX_NOT_FOUND.Lbr/com/cyvinix/gedi/enums/GEDI_MSR_e_Status;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("SUCCESS")]
	public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_MSR_e_Status Success {
		get {
			// To this wrapper, Success is just one more Java constant. Its integer code, like
			// those of the other statuses, is read from Java through Value.
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_MSR_e_Status> (_members.StaticFields.GetObjectValue ("SUCCESS.Lbr/com/cyvinix/gedi/enums/GEDI_MSR_e_Status;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("UNKNOWN_CHAR")]
	public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_MSR_e_Status UnknownChar {
		get {
			// This is the last constant property. The properties follow the alphabetical order of
			// the Java names, not the order of their codes.
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_MSR_e_Status> (_members.StaticFields.GetObjectValue ("UNKNOWN_CHAR.Lbr/com/cyvinix/gedi/enums/GEDI_MSR_e_Status;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Raw JNI class handle owned by _members and shared with ThresholdClass; callers must not
	/// delete it.
	/// </summary>
	internal static IntPtr class_ref {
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

	/// <summary>
	/// Managed type recorded in _members, so the base binding code sees GEDI_MSR_e_Status as the
	/// type this wrapper stands for.
	/// </summary>
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Instances come only from the binding layer wrapping an existing Java reference, never from
	/// code outside the assembly.
	/// </summary>
	internal GEDI_MSR_e_Status (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	public unsafe int Value {
		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@jni-signature='Lbr/com/cyvinix/gedi/enums/GEDI_MSR_e_Status;']/method[@name='getValue' and count(parameter)=0]"
		[Register ("getValue", "()I", "GetGetValueHandler")]
		get {
			const string __id = "getValue.()I";
		// Calls getValue virtually on this Java object across JNI on each read, so the code
		// reflects any per-constant override in Java.
		return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@jni-signature='Lbr/com/cyvinix/gedi/enums/GEDI_MSR_e_Status;']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("valueOf", "(I)Lbr/com/cyvinix/gedi/enums/GEDI_MSR_e_Status;", "")]
	public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_MSR_e_Status ValueOf (int value)
	{
		const string __id = "valueOf.(I)Lbr/com/cyvinix/gedi/enums/GEDI_MSR_e_Status;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// The int is passed in a one-element stack buffer. Java decides which constant, if any,
		// that code maps to.
		__args [0] = new JniArgumentValue (value);
		return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_MSR_e_Status> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@jni-signature='Lbr/com/cyvinix/gedi/enums/GEDI_MSR_e_Status;']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("valueOf", "(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_MSR_e_Status;", "")]
	public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_MSR_e_Status ValueOf (string name)
	{
		const string __id = "valueOf.(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_MSR_e_Status;";
		// The name is copied into a Java string whose local reference this method owns. Java's
		// enum valueOf matches names exactly and throws IllegalArgumentException when none
		// matches.
		IntPtr native_name = JNIEnv.NewString (name);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_name);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_MSR_e_Status> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Runs even when the call throws, so the Java string never outlives this method.
			JNIEnv.DeleteLocalRef (native_name);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@jni-signature='Lbr/com/cyvinix/gedi/enums/GEDI_MSR_e_Status;']/method[@name='values' and count(parameter)=0]"
	[Register ("values", "()[Lbr/com/cyvinix/gedi/enums/GEDI_MSR_e_Status;", "")]
	public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_MSR_e_Status[] Values ()
	{
		const string __id = "values.()[Lbr/com/cyvinix/gedi/enums/GEDI_MSR_e_Status;";
		// Returns a fresh managed array holding every constant in Java declaration order, built by
		// GetArray from the Java array.
		return (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_MSR_e_Status[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_MSR_e_Status));
	}

}
}
