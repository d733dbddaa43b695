/*
 * Mirrors the Java enum GEDI_PRNTR_e_Status in C#, with properties for OK, OUT_OF_PAPER, OVERHEAT
 * and UNKNOWN_ERROR that read the Java static fields on demand. The shared _members table resolves
 * the Java class, its fields and its methods. Every property and method goes through _members and
 * keeps no other state. Value and the ValueOf overloads convert between a status and the Java int
 * or name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BR.Com.Cyvinix.Gedi.Enums
{
    /// <summary>
    /// DoNotGenerateAcw marks this as a mirror of an existing Java class, so no Java wrapper class
    /// is generated for it.
    /// </summary>
    [global::Android.Runtime.Register("br/com/cyvinix/gedi/enums/GEDI_PRNTR_e_Status", DoNotGenerateAcw = true)]
    public sealed class GEDI_PRNTR_e_Status : global::Java.Lang.Enum, global::BR.Com.Cyvinix.Gedi.Interfaces.IEnums
	{
		/// <summary>
		/// Every JNI key in this file is resolved through this one table, so the class name here
		/// and each key's descriptor must name the same Java class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/enums/GEDI_PRNTR_e_Status", typeof (GEDI_PRNTR_e_Status));
		
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// The runtime uses this to wrap existing Java references; transfer decides who releases
		/// javaReference.
		/// </summary>
		internal GEDI_PRNTR_e_Status (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Each read goes through JNI and GetObject; no managed static field holds the OK constant.
		/// </summary>
		[global::Android.Runtime.Register ("OK")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_Status Ok {
			get {
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_Status> (_members.StaticFields.GetObjectValue ("OK.Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_Status;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("OUT_OF_PAPER")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_Status OutOfPaper {
			get {
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_Status> (_members.StaticFields.GetObjectValue ("OUT_OF_PAPER.Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_Status;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("OVERHEAT")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_Status Overheat {
			get {
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_Status> (_members.StaticFields.GetObjectValue ("OVERHEAT.Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_Status;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("UNKNOWN_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_Status UnknownError {
			get {
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_Status> (_members.StaticFields.GetObjectValue ("UNKNOWN_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_Status;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Forwards to Java getValue() and returns whatever int the Java enum assigns to this
		/// status; no mapping is done in C#.
		/// </summary>
		public unsafe int Value {
			[global::Android.Runtime.Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Converts a raw int back to a status constant. What happens for an int that no status
		/// uses is decided by the Java method, and a null Java result returns null.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(I)Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_Status;", "")]
		public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_Status ValueOf (int value)
		{
			const string __id = "valueOf.(I)Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_Status;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_Status> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Takes the Java constant name, for example "OUT_OF_PAPER" rather than OutOfPaper. An
		/// unknown name makes the Java enum valueOf throw IllegalArgumentException.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_Status;", "")]
		public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_Status ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_Status;";
			IntPtr native_name = Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_Status> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the Java string in finally releases it even when valueOf throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Returns the Java enum's constants in declaration order as a new managed array on each
		/// call, so changing the array does not affect the enum.
		/// </summary>
		[global::Android.Runtime.Register ("values", "()[Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_Status;", "")]
		public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_Status[] Values ()
		{
			const string __id = "values.()[Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_Status;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_Status[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_Status));
			} finally {
			}
		}
	}
}
