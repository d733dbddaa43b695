/*
 * Presents the Java enum GEDI_SMART_e_Slot to C# code. Properties for SAM_1 to SAM_4 and USER each
 * fetch the Java static field through JNI and wrap it in a managed peer. Conversions in both
 * directions run on the Java side: Value reads the int from Java getValue(), ValueOf(int) and
 * ValueOf(string) call Java valueOf, and Values returns the Java values() array as managed peers.
 * The static _members table is the only state, and all members share it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BR.Com.Cyvinix.Gedi.Enums
{
    /// <summary>
    /// DoNotGenerateAcw: the Java class already exists, so the build emits no Java peer for this
    /// type.
    /// </summary>
    [global::Android.Runtime.Register("br/com/cyvinix/gedi/enums/GEDI_SMART_e_Slot", DoNotGenerateAcw = true)]
    public sealed class GEDI_SMART_e_Slot : global::Java.Lang.Enum, global::BR.Com.Cyvinix.Gedi.Interfaces.IEnums
	{
		/// <summary>
		/// Built once for the type; its JNI class lookup serves class_ref, ThresholdClass and every
		/// field and method key below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/enums/GEDI_SMART_e_Slot", typeof (GEDI_SMART_e_Slot));
		
		/// <summary>
		/// The new modifier hides the base enum class_ref, so this returns the handle for the slot
		/// class itself.
		/// </summary>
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
		/// GetObject calls this to wrap a Java slot reference; transfer tells the new peer whether
		/// it now owns javaReference.
		/// </summary>
		internal GEDI_SMART_e_Slot (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Sam1 through Sam4 and User follow the same pattern. Only the field name before the dot
		/// differs, and it must stay the Java name, such as SAM_1.
		/// </summary>
		[global::Android.Runtime.Register ("SAM_1")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Slot Sam1 {
			get {
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Slot> (_members.StaticFields.GetObjectValue ("SAM_1.Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Slot;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SAM_2")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Slot Sam2 {
			get {
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Slot> (_members.StaticFields.GetObjectValue ("SAM_2.Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Slot;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SAM_3")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Slot Sam3 {
			get {
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Slot> (_members.StaticFields.GetObjectValue ("SAM_3.Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Slot;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SAM_4")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Slot Sam4 {
			get {
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Slot> (_members.StaticFields.GetObjectValue ("SAM_4.Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Slot;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("USER")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Slot User {
			get {
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Slot> (_members.StaticFields.GetObjectValue ("USER.Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Slot;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Asks the Java object for its int through getValue(). C# never stores the int, so it is
		/// read over JNI on each access.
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
		/// Passes the int as the single JNI argument to Java valueOf(int) and wraps the returned
		/// reference. The int-to-slot mapping, including any number that no slot carries, is
		/// implemented in Java; a null Java result gives null here.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(I)Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Slot;", "")]
		public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Slot ValueOf (int value)
		{
			const string __id = "valueOf.(I)Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Slot;";
			try {
				// stackalloc keeps the one-element argument array on the stack, so it is valid
				// only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Slot> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Takes the Java name, so "SAM_3" finds Sam3 but "Sam3" makes the Java enum valueOf throw
		/// IllegalArgumentException.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Slot;", "")]
		public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Slot ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Slot;";
			IntPtr native_name = Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Slot> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the Java string local reference created for name, also when the call
				// throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Each call returns a new managed array in Java declaration order; changing that array
		/// does not affect the Java enum.
		/// </summary>
		[global::Android.Runtime.Register ("values", "()[Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Slot;", "")]
		public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Slot[] Values ()
		{
			const string __id = "values.()[Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Slot;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Slot[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Slot));
			} finally {
			}
		}
	}
}
