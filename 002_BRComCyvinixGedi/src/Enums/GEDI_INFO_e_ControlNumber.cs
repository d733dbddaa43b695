/*
 * Wraps a three-constant Java enum as a sealed C# subclass of Java.Lang.Enum. The static _members
 * table, bound to the Java class, backs every member. Constant getters read Java static fields,
 * Value calls getValue() on an instance, and two ValueOf overloads look a constant up either by
 * its Java name or by an int passed to a Java static method. Values returns every constant as a
 * managed array. Returned Java references are wrapped in managed peers that take over their local
 * references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BR.Com.Cyvinix.Gedi.Enums
{
	/// <summary>
	/// DoNotGenerateAcw marks this as a binding over the Java class named here, so no new Java type
	/// is produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/enums/GEDI_INFO_e_ControlNumber", DoNotGenerateAcw=true)]
	public sealed class GEDI_INFO_e_ControlNumber : global::Java.Lang.Enum, global::BR.Com.Cyvinix.Gedi.Interfaces.IEnums {


		[Register ("CHASSIS")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_ControlNumber Chassis {
			get {
				const string __id = "CHASSIS.Lbr/com/cyvinix/gedi/enums/GEDI_INFO_e_ControlNumber;";
				// GetObjectValue reads the static field named in the id, and the trailing JNI
				// signature must match the field's declared Java type for the lookup to succeed.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_ControlNumber> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SEAL")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_ControlNumber Seal {
			get {
				const string __id = "SEAL.Lbr/com/cyvinix/gedi/enums/GEDI_INFO_e_ControlNumber;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_ControlNumber> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SN")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_ControlNumber Sn {
			get {
				const string __id = "SN.Lbr/com/cyvinix/gedi/enums/GEDI_INFO_e_ControlNumber;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_ControlNumber> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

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
		/// GetObject calls this to wrap a Java reference; the transfer value says whether the
		/// wrapper takes over a local or global reference or leaves the given handle alone.
		/// </summary>
		internal GEDI_INFO_e_ControlNumber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_INFO_e_ControlNumber']/method[@name='getValue' and count(parameter)=0]"
		public unsafe int Value {
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()I";
				// The call is virtual on the Java side, so any per-constant override of getValue()
				// is honoured.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_INFO_e_ControlNumber']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)Lbr/com/cyvinix/gedi/enums/GEDI_INFO_e_ControlNumber;", "")]
		public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_ControlNumber ValueOf (int value)
		{
			const string __id = "valueOf.(I)Lbr/com/cyvinix/gedi/enums/GEDI_INFO_e_ControlNumber;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// An int travels by value in the argument slot, so unlike the string overload there is
			// no local reference to free; the Java method decides which constant, if any, an int
			// maps to.
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_ControlNumber> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_INFO_e_ControlNumber']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_INFO_e_ControlNumber;", "")]
		public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_ControlNumber ValueOf (string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_INFO_e_ControlNumber;", __args);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_ControlNumber> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so the local string reference never leaks.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_INFO_e_ControlNumber']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lbr/com/cyvinix/gedi/enums/GEDI_INFO_e_ControlNumber;", "")]
		public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_ControlNumber[] Values ()
		{
			const string __id = "values.()[Lbr/com/cyvinix/gedi/enums/GEDI_INFO_e_ControlNumber;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Java values() returns a fresh array on each call, so callers can change the managed
			// array without touching the enum.
			return (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_ControlNumber[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_ControlNumber));
		}

		/// <summary>
		/// Static readonly and set before any member first reads it, so every property and method
		/// above shares one class handle.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/enums/GEDI_INFO_e_ControlNumber", typeof (GEDI_INFO_e_ControlNumber));
	}
}
