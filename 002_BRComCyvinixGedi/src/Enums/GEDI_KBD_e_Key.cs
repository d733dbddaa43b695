/*
 * Exposes the Java enum br/com/cyvinix/gedi/enums/GEDI_KBD_e_Key to .NET as a peer class whose
 * constants, int value and lookups all forward over JNI. Every member goes through the shared
 * static _members table, which finds Java fields and methods by name plus JNI signature, so each
 * access crosses into Java rather than reading managed data. Java references that come back are
 * passed to GetObject or JNIEnv.GetArray with TransferLocalRef, so the local reference is released
 * once it has been wrapped. Value reads and writes an int stored on the Java constant itself.
 */
using Android.Runtime;
using BR.Com.Cyvinix.Gedi.Interfaces;
using Java.Interop;
using System;

namespace BR.Com.Cyvinix.Gedi.Enums
{
	/// <summary>
	/// DoNotGenerateAcw = true binds this type to the existing Java class instead of producing a
	/// Java-side wrapper for it.
	/// </summary>
	[Register("br/com/cyvinix/gedi/enums/GEDI_KBD_e_Key", DoNotGenerateAcw = true)]
	public sealed class GEDI_KBD_e_Key : Java.Lang.Enum, IEnums
	{
		/// <summary>
		/// Each constant property does a fresh JNI static-field read on every access. The key is
		/// the field name, a dot, then the field's JNI type descriptor, and every constant below
		/// follows the same pattern.
		/// </summary>
		[Register("ASTERISK")]
		public static GEDI_KBD_e_Key Asterisk => GetObject<GEDI_KBD_e_Key>(_members.StaticFields.GetObjectValue("ASTERISK.Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_Key;").Handle, JniHandleOwnership.TransferLocalRef);

		[Register("CANCEL")]
		public static GEDI_KBD_e_Key Cancel => GetObject<GEDI_KBD_e_Key>(_members.StaticFields.GetObjectValue("CANCEL.Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_Key;").Handle, JniHandleOwnership.TransferLocalRef);

		[Register("CLEAR")]
		public static GEDI_KBD_e_Key Clear => GetObject<GEDI_KBD_e_Key>(_members.StaticFields.GetObjectValue("CLEAR.Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_Key;").Handle, JniHandleOwnership.TransferLocalRef);

		[Register("DOT")]
		public static GEDI_KBD_e_Key Dot => GetObject<GEDI_KBD_e_Key>(_members.StaticFields.GetObjectValue("DOT.Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_Key;").Handle, JniHandleOwnership.TransferLocalRef);

		[Register("DOWN")]
		public static GEDI_KBD_e_Key Down => GetObject<GEDI_KBD_e_Key>(_members.StaticFields.GetObjectValue("DOWN.Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_Key;").Handle, JniHandleOwnership.TransferLocalRef);

		[Register("ENTER")]
		public static GEDI_KBD_e_Key Enter => GetObject<GEDI_KBD_e_Key>(_members.StaticFields.GetObjectValue("ENTER.Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_Key;").Handle, JniHandleOwnership.TransferLocalRef);

		[Register("F1")]
		public static GEDI_KBD_e_Key F1 => GetObject<GEDI_KBD_e_Key>(_members.StaticFields.GetObjectValue("F1.Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_Key;").Handle, JniHandleOwnership.TransferLocalRef);

		[Register("F2")]
		public static GEDI_KBD_e_Key F2 => GetObject<GEDI_KBD_e_Key>(_members.StaticFields.GetObjectValue("F2.Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_Key;").Handle, JniHandleOwnership.TransferLocalRef);

		[Register("F3")]
		public static GEDI_KBD_e_Key F3 => GetObject<GEDI_KBD_e_Key>(_members.StaticFields.GetObjectValue("F3.Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_Key;").Handle, JniHandleOwnership.TransferLocalRef);

		[Register("F4")]
		public static GEDI_KBD_e_Key F4 => GetObject<GEDI_KBD_e_Key>(_members.StaticFields.GetObjectValue("F4.Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_Key;").Handle, JniHandleOwnership.TransferLocalRef);

		[Register("INVALID")]
		public static GEDI_KBD_e_Key Invalid => GetObject<GEDI_KBD_e_Key>(_members.StaticFields.GetObjectValue("INVALID.Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_Key;").Handle, JniHandleOwnership.TransferLocalRef);

		[Register("NONE")]
		public static GEDI_KBD_e_Key None => GetObject<GEDI_KBD_e_Key>(_members.StaticFields.GetObjectValue("NONE.Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_Key;").Handle, JniHandleOwnership.TransferLocalRef);

		[Register("NUM0")]
		public static GEDI_KBD_e_Key Num0 => GetObject<GEDI_KBD_e_Key>(_members.StaticFields.GetObjectValue("NUM0.Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_Key;").Handle, JniHandleOwnership.TransferLocalRef);

		[Register("NUM1")]
		public static GEDI_KBD_e_Key Num1 => GetObject<GEDI_KBD_e_Key>(_members.StaticFields.GetObjectValue("NUM1.Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_Key;").Handle, JniHandleOwnership.TransferLocalRef);

		[Register("NUM2")]
		public static GEDI_KBD_e_Key Num2 => GetObject<GEDI_KBD_e_Key>(_members.StaticFields.GetObjectValue("NUM2.Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_Key;").Handle, JniHandleOwnership.TransferLocalRef);

		[Register("NUM3")]
		public static GEDI_KBD_e_Key Num3 => GetObject<GEDI_KBD_e_Key>(_members.StaticFields.GetObjectValue("NUM3.Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_Key;").Handle, JniHandleOwnership.TransferLocalRef);

		[Register("NUM4")]
		public static GEDI_KBD_e_Key Num4 => GetObject<GEDI_KBD_e_Key>(_members.StaticFields.GetObjectValue("NUM4.Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_Key;").Handle, JniHandleOwnership.TransferLocalRef);

		[Register("NUM5")]
		public static GEDI_KBD_e_Key Num5 => GetObject<GEDI_KBD_e_Key>(_members.StaticFields.GetObjectValue("NUM5.Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_Key;").Handle, JniHandleOwnership.TransferLocalRef);

		[Register("NUM6")]
		public static GEDI_KBD_e_Key Num6 => GetObject<GEDI_KBD_e_Key>(_members.StaticFields.GetObjectValue("NUM6.Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_Key;").Handle, JniHandleOwnership.TransferLocalRef);

		[Register("NUM7")]
		public static GEDI_KBD_e_Key Num7 => GetObject<GEDI_KBD_e_Key>(_members.StaticFields.GetObjectValue("NUM7.Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_Key;").Handle, JniHandleOwnership.TransferLocalRef);

		[Register("NUM8")]
		public static GEDI_KBD_e_Key Num8 => GetObject<GEDI_KBD_e_Key>(_members.StaticFields.GetObjectValue("NUM8.Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_Key;").Handle, JniHandleOwnership.TransferLocalRef);

		[Register("NUM9")]
		public static GEDI_KBD_e_Key Num9 => GetObject<GEDI_KBD_e_Key>(_members.StaticFields.GetObjectValue("NUM9.Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_Key;").Handle, JniHandleOwnership.TransferLocalRef);

		[Register("POWER")]
		public static GEDI_KBD_e_Key Power => GetObject<GEDI_KBD_e_Key>(_members.StaticFields.GetObjectValue("POWER.Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_Key;").Handle, JniHandleOwnership.TransferLocalRef);

		[Register("SHIFT")]
		public static GEDI_KBD_e_Key Shift => GetObject<GEDI_KBD_e_Key>(_members.StaticFields.GetObjectValue("SHIFT.Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_Key;").Handle, JniHandleOwnership.TransferLocalRef);

		[Register("UNKNOWN")]
		public static GEDI_KBD_e_Key Unknown => GetObject<GEDI_KBD_e_Key>(_members.StaticFields.GetObjectValue("UNKNOWN.Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_Key;").Handle, JniHandleOwnership.TransferLocalRef);

		[Register("UP")]
		public static GEDI_KBD_e_Key Up => GetObject<GEDI_KBD_e_Key>(_members.StaticFields.GetObjectValue("UP.Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_Key;").Handle, JniHandleOwnership.TransferLocalRef);

		/// <summary>
		/// Returns the same JNI class handle as ThresholdClass, for callers in this assembly that
		/// need the raw jclass.
		/// </summary>
		internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		public override JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this peer stands for.
		/// </summary>
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Only wraps a Java object that already exists. transfer tells the base how to treat the
		/// incoming handle; TransferLocalRef, for example, makes it release the caller's local
		/// reference after taking its own.
		/// </summary>
		internal GEDI_KBD_e_Key(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public unsafe int Value
		{
			[Register("getValue", "()I", "GetGetValueHandler")]
			get { return _members.InstanceMethods.InvokeAbstractInt32Method("getValue.()I", this, null); }
			// Java enum constants are single shared instances, so setting Value on one constant,
			// for example Enter, changes it for every holder of that constant in the process,
			// managed or Java.
			[Register("setValue", "(I)V", "GetSetValue_IHandler")]
			set
			{
				const string __id = "setValue.(I)V";
				// A one-slot stack buffer carries the int argument without a heap allocation. It
				// is valid only during this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(value);
				_members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
			}
		}

		[Register("valueOf", "(I)Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_Key;", "")]
		public static unsafe GEDI_KBD_e_Key ValueOf(int value)
		{
			const string __id = "valueOf.(I)Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_Key;";
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(value);
			// Calls the static Java valueOf(I), so the mapping from int to constant is decided
			// entirely on the Java side.
			var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
			// The ! only quiets nullable analysis and adds no runtime check, so a null returned
			// from Java reaches the caller as null.
			return GetObject<GEDI_KBD_e_Key>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		[Register("valueOf", "(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_Key;", "")]
		public static unsafe GEDI_KBD_e_Key ValueOf(string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_Key;";
			// NewString creates a Java string as a local reference that must be freed. The finally
			// block deletes it even when the Java call throws.
			IntPtr native_name = JNIEnv.NewString(name);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_name);
				// For Java's enum valueOf(String), the name must match the Java constant exactly,
				// for example "NUM5" rather than the managed property name "Num5". An unknown name
				// raises IllegalArgumentException on the Java side.
				var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
				return GetObject<GEDI_KBD_e_Key>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_name);
			}
		}

		[Register("values", "()[Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_Key;", "")]
		public static unsafe GEDI_KBD_e_Key[] Values()
		{
			const string __id = "values.()[Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_Key;";
			// Passing null for the argument pointer matches the no-argument signature.
			var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
			// GetArray builds a managed array of peers from the returned Java array and, through
			// TransferLocalRef, releases the Java array's local reference.
			return (GEDI_KBD_e_Key[]?)JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(GEDI_KBD_e_Key));
		}

		/// <summary>
		/// Static lookup table shared by every member above. Because it is a static field
		/// initializer, it is set up before any static property or method can use it.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers("br/com/cyvinix/gedi/enums/GEDI_KBD_e_Key", typeof(GEDI_KBD_e_Key));
	}
}
