/*
 * Exposes the Java enum GEDI_KBD_e_PowerKeyMode, with its two constants POWEROFF and RESET,
 * forwarding each read and lookup over JNI through the shared _members table. Value here is
 * read-only, and there is no int-based ValueOf. A caller holding an int can match it against the
 * Value of each entry from Values().
 */
using Android.Runtime;
using BR.Com.Cyvinix.Gedi.Interfaces;
using Java.Interop;
using System;

namespace BR.Com.Cyvinix.Gedi.Enums
{
	[Register("br/com/cyvinix/gedi/enums/GEDI_KBD_e_PowerKeyMode", DoNotGenerateAcw = true)]
	public sealed class GEDI_KBD_e_PowerKeyMode : Java.Lang.Enum, IEnums
	{
		/// <summary>
		/// Each access re-reads the Java static field and wraps the returned reference, releasing
		/// its local reference.
		/// </summary>
		[Register("POWEROFF")]
		public static GEDI_KBD_e_PowerKeyMode Poweroff => GetObject<GEDI_KBD_e_PowerKeyMode>(_members.StaticFields.GetObjectValue("POWEROFF.Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_PowerKeyMode;").Handle, JniHandleOwnership.TransferLocalRef);

		[Register("RESET")]
		public static GEDI_KBD_e_PowerKeyMode Reset => GetObject<GEDI_KBD_e_PowerKeyMode>(_members.StaticFields.GetObjectValue("RESET.Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_PowerKeyMode;").Handle, JniHandleOwnership.TransferLocalRef);

		internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		public override JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override Type ThresholdType => _members.ManagedPeerType;

		internal GEDI_KBD_e_PowerKeyMode(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public unsafe int Value
		{
			// Only a getter is registered, so the Java-side int cannot be changed through this
			// class.
			[Register("getValue", "()I", "GetGetValueHandler")]
			get { return _members.InstanceMethods.InvokeAbstractInt32Method("getValue.()I", this, null); }
		}

		[Register("valueOf", "(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_PowerKeyMode;", "")]
		public static unsafe GEDI_KBD_e_PowerKeyMode ValueOf(string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_PowerKeyMode;";
			// The Java string is a local reference owned here. It is deleted in the finally block
			// whether or not valueOf throws.
			IntPtr native_name = JNIEnv.NewString(name);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
				// The name must match the Java constant exactly, for example "POWEROFF" rather
				// than "Poweroff".
				return GetObject<GEDI_KBD_e_PowerKeyMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_name);
			}
		}

		[Register("values", "()[Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_PowerKeyMode;", "")]
		public static unsafe GEDI_KBD_e_PowerKeyMode[] Values()
		{
			const string __id = "values.()[Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_PowerKeyMode;";
			var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
			// The result is a managed array of peers. The Java array's local reference is released
			// as part of the conversion.
			return (GEDI_KBD_e_PowerKeyMode[]?)JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(GEDI_KBD_e_PowerKeyMode));
		}

		/// <summary>
		/// JNI class name used for every field and method lookup in this type.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers("br/com/cyvinix/gedi/enums/GEDI_KBD_e_PowerKeyMode", typeof(GEDI_KBD_e_PowerKeyMode));
	}
}
