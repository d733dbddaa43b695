/*
 * Exposes the Java enum br/com/cyvinix/gedi/enums/GEDI_PRNTR_e_BarCodeType to C# as a sealed peer
 * class whose members all forward over JNI. Every member shares the static _members table, which
 * resolves the Java class and then looks up fields and methods by name-plus-signature keys. Each
 * constant property reads the matching Java static field on every access and wraps the returned
 * local reference in a managed peer. Value, the two ValueOf overloads and Values call the Java
 * methods of the same names. No managed state is kept besides _members, so results come from the
 * Java side each time.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BR.Com.Cyvinix.Gedi.Enums
{
    /// <summary>
    /// Ties this class to the Java class path; DoNotGenerateAcw tells the Android build not to emit
    /// a Java wrapper, because the Java enum already exists and this type only mirrors it.
    /// </summary>
    [global::Android.Runtime.Register("br/com/cyvinix/gedi/enums/GEDI_PRNTR_e_BarCodeType", DoNotGenerateAcw = true)]
    public sealed class GEDI_PRNTR_e_BarCodeType : global::Java.Lang.Enum, global::BR.Com.Cyvinix.Gedi.Interfaces.IEnums
	{
		/// <summary>
		/// Shared by every member below: it binds the JNI class name to this managed type and
		/// resolves fields and methods from the string keys, so each key must match the Java member
		/// name and JNI signature exactly or the lookup fails at run time.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/enums/GEDI_PRNTR_e_BarCodeType", typeof (GEDI_PRNTR_e_BarCodeType));
		/// <summary>
		/// Hides the inherited class_ref so that code using this type gets the JNI handle of this
		/// Java class rather than that of java.lang.Enum.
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

		/// <summary>
		/// ThresholdClass and ThresholdType report this class's JNI handle and managed type, both
		/// taken from _members, to the Java.Lang.Object base.
		/// </summary>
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
		/// Used when an existing Java reference is wrapped into a managed peer, as GetObject does
		/// below; transfer says whether the new peer takes over that reference. Because it is
		/// internal, outside code cannot create new constants and can only wrap existing Java ones.
		/// </summary>
		internal GEDI_PRNTR_e_BarCodeType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Each constant is fetched from the Java static field on every read. The key is the field
		/// name, a dot, then the field's JNI type descriptor. TransferLocalRef hands the local
		/// reference returned by GetObjectValue to GetObject, so the caller does not release it.
		/// Nothing is cached here, so each read makes a JNI call.
		/// </summary>
		[global::Android.Runtime.Register ("AZTEC")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_BarCodeType Aztec {
			get {
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_BarCodeType> (_members.StaticFields.GetObjectValue ("AZTEC.Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_BarCodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CODABAR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_BarCodeType Codabar {
			get {
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_BarCodeType> (_members.StaticFields.GetObjectValue ("CODABAR.Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_BarCodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CODE_128")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_BarCodeType Code128 {
			get {
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_BarCodeType> (_members.StaticFields.GetObjectValue ("CODE_128.Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_BarCodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CODE_39")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_BarCodeType Code39 {
			get {
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_BarCodeType> (_members.StaticFields.GetObjectValue ("CODE_39.Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_BarCodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CODE_93")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_BarCodeType Code93 {
			get {
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_BarCodeType> (_members.StaticFields.GetObjectValue ("CODE_93.Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_BarCodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("DATA_MATRIX")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_BarCodeType DataMatrix {
			get {
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_BarCodeType> (_members.StaticFields.GetObjectValue ("DATA_MATRIX.Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_BarCodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("EAN_13")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_BarCodeType Ean13 {
			get {
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_BarCodeType> (_members.StaticFields.GetObjectValue ("EAN_13.Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_BarCodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("EAN_8")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_BarCodeType Ean8 {
			get {
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_BarCodeType> (_members.StaticFields.GetObjectValue ("EAN_8.Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_BarCodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ITF")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_BarCodeType Itf {
			get {
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_BarCodeType> (_members.StaticFields.GetObjectValue ("ITF.Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_BarCodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("MAXICODE")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_BarCodeType Maxicode {
			get {
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_BarCodeType> (_members.StaticFields.GetObjectValue ("MAXICODE.Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_BarCodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PDF_417")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_BarCodeType Pdf417 {
			get {
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_BarCodeType> (_members.StaticFields.GetObjectValue ("PDF_417.Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_BarCodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The C# name QrCode can change freely, but the key string must keep the Java field name
		/// QR_CODE and the class descriptor, or GetObjectValue cannot find the field.
		/// </summary>
		[global::Android.Runtime.Register ("QR_CODE")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_BarCodeType QrCode {
			get {
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_BarCodeType> (_members.StaticFields.GetObjectValue ("QR_CODE.Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_BarCodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("RSS_14")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_BarCodeType Rss14 {
			get {
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_BarCodeType> (_members.StaticFields.GetObjectValue ("RSS_14.Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_BarCodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("RSS_EXPANDED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_BarCodeType RssExpanded {
			get {
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_BarCodeType> (_members.StaticFields.GetObjectValue ("RSS_EXPANDED.Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_BarCodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("UPC_A")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_BarCodeType UpcA {
			get {
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_BarCodeType> (_members.StaticFields.GetObjectValue ("UPC_A.Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_BarCodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("UPC_E")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_BarCodeType UpcE {
			get {
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_BarCodeType> (_members.StaticFields.GetObjectValue ("UPC_E.Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_BarCodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("UPC_EAN_EXTENSION")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_BarCodeType UpcEanExtension {
			get {
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_BarCodeType> (_members.StaticFields.GetObjectValue ("UPC_EAN_EXTENSION.Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_BarCodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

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
		/// Maps an int back to a constant by calling the Java static valueOf(int). The matching
		/// rule, and the result for a number that no constant carries, are decided in Java. A null
		/// Java result becomes a null return because GetObject maps a zero handle to null.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(I)Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_BarCodeType;", "")]
		public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_BarCodeType ValueOf (int value)
		{
			const string __id = "valueOf.(I)Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_BarCodeType;";
			try {
				// One argument slot is stack-allocated, so the primitive int needs no heap
				// allocation or pinning; the slot is valid only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_BarCodeType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Looks a constant up by its Java name, such as "QR_CODE", not by the C# property name
		/// QrCode. A Java enum's valueOf throws IllegalArgumentException for a name no constant
		/// has, and that exception surfaces in C# as a managed Java exception.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_BarCodeType;", "")]
		public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_BarCodeType ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_BarCodeType;";
			// NewString creates a Java string local reference before the try. If NewString itself
			// throws, there is nothing to release and the finally is not entered.
			IntPtr native_name = Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_BarCodeType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the Java string whether or not valueOf threw, so repeated lookups do not
				// accumulate local references.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Calls Java values(), which returns a new array in declaration order, and copies its
		/// elements into a managed array of peers. The Java array's local reference is handed to
		/// GetArray to release.
		/// </summary>
		[global::Android.Runtime.Register ("values", "()[Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_BarCodeType;", "")]
		public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_BarCodeType[] Values ()
		{
			const string __id = "values.()[Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_BarCodeType;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The cast is needed because GetArray returns a plain Array; the element type
				// argument makes each element a GEDI_PRNTR_e_BarCodeType peer.
				return (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_BarCodeType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_BarCodeType));
			} finally {
			}
		}
	}
}
