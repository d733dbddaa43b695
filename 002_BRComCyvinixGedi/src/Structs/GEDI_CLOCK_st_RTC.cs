/*
 * Wraps the Java class br/com/cyvinix/gedi/structs/GEDI_CLOCK_st_RTC so managed code can create it
 * and read or write its seven signed byte fields over JNI. Every property goes through the static
 * _members table. Nothing is cached on the managed side, so each get or set is a live access to
 * the Java object's field. Instances come from one of the two public constructors, or from the
 * protected handle constructor when the runtime wraps a Java object that already exists.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace BR.Com.Cyvinix.Gedi.Structs {
	/// <summary>
	/// DoNotGenerateAcw=true stops the build from emitting a Java wrapper class for this type,
	/// because the Java class it names already exists.
	/// </summary>
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/structs/GEDI_CLOCK_st_RTC", DoNotGenerateAcw=true)]
	public class GEDI_CLOCK_st_RTC : global::Java.Lang.Object {
		[Register ("bDay")]
		public sbyte BDay {
			get {
				// The key "bDay.B" names the Java field and its JNI type B. Java bytes are signed,
				// so a raw byte of 0xC8 reads back as -56, and callers who want 0 to 255 must cast
				// the result to byte.
				return _members.InstanceFields.GetSByteValue ("bDay.B", this);
			}
			set {
				_members.InstanceFields.SetValue ("bDay.B", this, value);
			}
		}

		[Register ("bDoW")]
		public sbyte BDoW {
			get {
				return _members.InstanceFields.GetSByteValue ("bDoW.B", this);
			}
			set {
				_members.InstanceFields.SetValue ("bDoW.B", this, value);
			}
		}

		[Register ("bHour")]
		public sbyte BHour {
			get {
				return _members.InstanceFields.GetSByteValue ("bHour.B", this);
			}
			set {
				_members.InstanceFields.SetValue ("bHour.B", this, value);
			}
		}

		[Register ("bMinute")]
		public sbyte BMinute {
			get {
				return _members.InstanceFields.GetSByteValue ("bMinute.B", this);
			}
			set {
				_members.InstanceFields.SetValue ("bMinute.B", this, value);
			}
		}

		[Register ("bMonth")]
		public sbyte BMonth {
			get {
				return _members.InstanceFields.GetSByteValue ("bMonth.B", this);
			}
			set {
				_members.InstanceFields.SetValue ("bMonth.B", this, value);
			}
		}

		[Register ("bSecond")]
		public sbyte BSecond {
			get {
				return _members.InstanceFields.GetSByteValue ("bSecond.B", this);
			}
			set {
				_members.InstanceFields.SetValue ("bSecond.B", this, value);
			}
		}

		[Register ("bYear")]
		public sbyte BYear {
			get {
				return _members.InstanceFields.GetSByteValue ("bYear.B", this);
			}
			set {
				_members.InstanceFields.SetValue ("bYear.B", this, value);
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

		protected GEDI_CLOCK_st_RTC (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// One static lookup table is shared by every instance, and all field accesses and
		/// constructor calls in the class resolve through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/structs/GEDI_CLOCK_st_RTC", typeof (GEDI_CLOCK_st_RTC));

		[Register (".ctor", "()V", "")]
		public unsafe GEDI_CLOCK_st_RTC () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, so the constructor returns
			// instead of creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance allocates the Java object for the runtime type. SetHandle
				// then binds this wrapper to it and takes over the local reference. Only after
				// that does FinishCreateInstance run the Java constructor "()V".
				JniObjectReference instance = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[Register (".ctor", "(BBBBBBB)V", "")]
		public unsafe GEDI_CLOCK_st_RTC (sbyte bYear, sbyte bMonth, sbyte bDay, sbyte bHour, sbyte bMinute, sbyte bSecond, sbyte bDoW) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The seven slots must follow the order of "(BBBBBBB)V": bYear, bMonth, bDay,
				// bHour, bMinute, bSecond, bDoW. This differs from the property order above, and
				// swapping two entries sends a value to the wrong Java parameter. The stack buffer
				// lasts only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (bYear);
				__args [1] = new JniArgumentValue (bMonth);
				__args [2] = new JniArgumentValue (bDay);
				__args [3] = new JniArgumentValue (bHour);
				__args [4] = new JniArgumentValue (bMinute);
				__args [5] = new JniArgumentValue (bSecond);
				__args [6] = new JniArgumentValue (bDoW);
				JniObjectReference instance = _members.InstanceMethods.StartCreateInstance ("(BBBBBBB)V", ((object) this).GetType (), __args);
				SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(BBBBBBB)V", this, __args);
			} finally {
			}
		}

	}
}
