/*
 * Makes the Java enum GEDI_PRNTR_e_Alignment, with the three constants exposed here (Center, Left
 * and Right), usable from C#. Like the other enum wrappers, it reads constants from Java static
 * fields and calls getValue, valueOf and values through the _members lookup table. It wraps each
 * returned local reference using TransferLocalRef and caches nothing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BR.Com.Cyvinix.Gedi.Enums {

// Metadata.xml XPath class reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@jni-signature='Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_Alignment;']"
[Register ("br/com/cyvinix/gedi/enums/GEDI_PRNTR_e_Alignment", DoNotGenerateAcw=true)]
public sealed class GEDI_PRNTR_e_Alignment : global::Java.Lang.Enum, global::BR.Com.Cyvinix.Gedi.Interfaces.IEnums {


	/// <summary>
	/// Every key below carries this class path in its descriptor, so renaming the Java class means
	/// changing all of them together.
	/// </summary>
	internal static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/enums/GEDI_PRNTR_e_Alignment", typeof (GEDI_PRNTR_e_Alignment));
	[Register ("CENTER")]
	public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_Alignment Center {
		get {
			// Fetched from Java on each read; code that applies the same alignment many times can
			// hold it in a local.
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_Alignment> (_members.StaticFields.GetObjectValue ("CENTER.Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_Alignment;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("LEFT")]
	public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_Alignment Left {
		get {
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_Alignment> (_members.StaticFields.GetObjectValue ("LEFT.Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_Alignment;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("RIGHT")]
	public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_Alignment Right {
		get {
			// Right is the last of the three properties; their order is alphabetical by Java name,
			// not by code.
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_Alignment> (_members.StaticFields.GetObjectValue ("RIGHT.Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_Alignment;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Raw JNI class handle owned by _members; callers must not delete it.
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

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Only the binding layer creates instances, by wrapping an existing Java reference.
	/// </summary>
	internal GEDI_PRNTR_e_Alignment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	public unsafe int Value {
		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@jni-signature='Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_Alignment;']/method[@name='getValue' and count(parameter)=0]"
		[Register ("getValue", "()I", "GetGetValueHandler")]
		get {
			const string __id = "getValue.()I";
		// Invoked virtually through JNI each time; the integer code comes from Java, not from this
		// wrapper.
		return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@jni-signature='Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_Alignment;']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("valueOf", "(I)Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_Alignment;", "")]
	public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_Alignment ValueOf (int value)
	{
		const string __id = "valueOf.(I)Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_Alignment;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (value);
		// Java decides which code yields Center, Left or Right. A null result from Java comes back
		// as null.
		return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_Alignment> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@jni-signature='Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_Alignment;']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("valueOf", "(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_Alignment;", "")]
	public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_Alignment ValueOf (string name)
	{
		const string __id = "valueOf.(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_Alignment;";
		// Takes the exact Java name, so "CENTER" gives Center. Java throws
		// IllegalArgumentException when no constant has that name.
		IntPtr native_name = JNIEnv.NewString (name);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_name);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_Alignment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Deletes the Java string even when the lookup throws, so local references do not pile
			// up.
			JNIEnv.DeleteLocalRef (native_name);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@jni-signature='Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_Alignment;']/method[@name='values' and count(parameter)=0]"
	[Register ("values", "()[Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_Alignment;", "")]
	public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_Alignment[] Values ()
	{
		const string __id = "values.()[Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_Alignment;";
		// Returns a new managed array with every Java constant of this enum, in declaration order.
		return (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_Alignment[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_Alignment));
	}

}
}
