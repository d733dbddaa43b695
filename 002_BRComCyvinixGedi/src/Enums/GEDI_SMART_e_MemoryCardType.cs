/*
 * Binds the Java enum GEDI_SMART_e_MemoryCardType. Its constants TYPE_44x2, TYPE_44x6 and
 * TYPE_44x8 appear as three properties that read the Java static fields through JNI on each
 * access. Value returns the Java-side int, ValueOf(string) looks a constant up by its Java name,
 * and Values lists the constants. All of these route through the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BR.Com.Cyvinix.Gedi.Enums
{
    /// <summary>
    /// Registered under its JNI class path with no Java wrapper generated, because the Java enum is
    /// the real type.
    /// </summary>
    [global::Android.Runtime.Register("br/com/cyvinix/gedi/enums/GEDI_SMART_e_MemoryCardType", DoNotGenerateAcw = true)]
    public sealed class GEDI_SMART_e_MemoryCardType : global::Java.Lang.Enum, global::BR.Com.Cyvinix.Gedi.Interfaces.IEnums
	{
		/// <summary>
		/// Pairs the JNI class name with this managed type; the field keys below must end in the
		/// descriptor Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_MemoryCardType; to match.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/enums/GEDI_SMART_e_MemoryCardType", typeof (GEDI_SMART_e_MemoryCardType));
		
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
		/// Internal, so code outside this assembly cannot construct instances directly; GetObject
		/// uses it when wrapping a Java reference.
		/// </summary>
		internal GEDI_SMART_e_MemoryCardType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The Java field name keeps its lowercase x and underscore (TYPE_44x2) while the C# name
		/// is TYPE44x2. The key string, not the property name, decides which field is read.
		/// </summary>
		[global::Android.Runtime.Register ("TYPE_44x2")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_MemoryCardType TYPE44x2 {
			get {
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_MemoryCardType> (_members.StaticFields.GetObjectValue ("TYPE_44x2.Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_MemoryCardType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("TYPE_44x6")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_MemoryCardType TYPE44x6 {
			get {
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_MemoryCardType> (_members.StaticFields.GetObjectValue ("TYPE_44x6.Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_MemoryCardType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("TYPE_44x8")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_MemoryCardType TYPE44x8 {
			get {
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_MemoryCardType> (_members.StaticFields.GetObjectValue ("TYPE_44x8.Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_MemoryCardType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the int that the Java constant reports through getValue(); the numbers are not
		/// visible from C#.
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
		/// Accepts the Java name, such as "TYPE_44x6". The C# spelling "TYPE44x6" does not match,
		/// so it makes the Java enum valueOf throw IllegalArgumentException.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_MemoryCardType;", "")]
		public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_MemoryCardType ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_MemoryCardType;";
			// The Java string is created outside the try, so the finally runs only once the string
			// exists, and then it always deletes it.
			IntPtr native_name = Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_MemoryCardType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Copies the Java values() array into a new managed array of peers on each call.
		/// </summary>
		[global::Android.Runtime.Register ("values", "()[Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_MemoryCardType;", "")]
		public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_MemoryCardType[] Values ()
		{
			const string __id = "values.()[Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_MemoryCardType;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_MemoryCardType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_MemoryCardType));
			} finally {
			}
		}
	}
}
