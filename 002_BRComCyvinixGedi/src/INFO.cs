/*
 * Exposes a Java class to .NET as an abstract managed class, with calls going both ways. Managed
 * callers use the public virtual methods. These marshal arguments into JNI values and invoke the
 * Java method by its JNI signature through the shared _members table. When Java calls a method
 * that a managed subclass overrides, the call arrives at a static n_ callback. The runtime gets
 * that callback from the handler method named in each Register attribute, and the handler builds
 * its delegate once and caches it in a cb_ field. The byte-array overloads treat the array as a
 * buffer the callee may fill, so its contents are copied back after every call, in both
 * directions.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using Android.Runtime;

namespace BR.Com.Cyvinix.Gedi {
	/// <summary>
	/// Bound to the Java class named in the attribute. DoNotGenerateAcw stops a Java callable
	/// wrapper from being emitted for this type itself, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/INFO", DoNotGenerateAcw=true)]
	public abstract class INFO : global::Java.Lang.Object, global::BR.Com.Cyvinix.Gedi.Interfaces.IINFO {
		/// <summary>
		/// Cached delegates for the Java-to-managed callbacks, one per overload. Each stays null
		/// until its handler method first runs, and is then reused for every later registration.
		/// </summary>
		static Delegate cb_ControlNumberGet_Lbr_com_cyvinix_gedi_enums_GEDI_INFO_e_ControlNumber_;
		static Delegate cb_ControlNumberGet_IarrayB;
		static Delegate cb_ControlNumberSet_Lbr_com_cyvinix_gedi_enums_GEDI_INFO_e_ControlNumber_Ljava_lang_String_;
		static Delegate cb_ControlNumberSet_IarrayB;
		static Delegate cb_FirmwareVersionGet;
		static Delegate cb_FirmwareVersionGet_arrayB;
		static Delegate cb_ProcessorIDGet;
		static Delegate cb_ProcessorIDGet_arrayB;
		/// <summary>
		/// JNI class handle of the bound Java class, read from _members, so it depends on the
		/// static _members initializer having run.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Every instance call in this class resolves its Java method ID through this table, keyed
		/// by the __id strings below.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the binding runtime which Java class and managed type
		/// this binding level stands for; INFOInvoker reports its own type instead.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides whether this wrapper takes
		/// over the given reference or only borrows it.
		/// </summary>
		protected INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='INFO']/constructor[@name='INFO' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java object already exists, for example when Java
			// created it and the runtime is attaching this managed peer, so a second Java object
			// must not be made.
			if (Handle != IntPtr.Zero)
				return;


			// GetType() rather than typeof(INFO) is passed so that a managed subclass is created
			// as its own Java type, which is what lets Java route overridden methods back into
			// managed code.
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The new local reference becomes this object's handle; FinishCreateInstance runs only
			// after the handle is set.
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);

		}

		/// <summary>
		/// Named as the connector in the Register attribute of ControlNumberGet(enum); the runtime
		/// calls it when registering a managed override and binds the returned delegate to the Java
		/// method.
		/// </summary>
		static Delegate GetControlNumberGet_Lbr_com_cyvinix_gedi_enums_GEDI_INFO_e_ControlNumber_Handler ()
		{
			if (cb_ControlNumberGet_Lbr_com_cyvinix_gedi_enums_GEDI_INFO_e_ControlNumber_ == null)
				cb_ControlNumberGet_Lbr_com_cyvinix_gedi_enums_GEDI_INFO_e_ControlNumber_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ControlNumberGet_Lbr_com_cyvinix_gedi_enums_GEDI_INFO_e_ControlNumber_);
			return cb_ControlNumberGet_Lbr_com_cyvinix_gedi_enums_GEDI_INFO_e_ControlNumber_;
		}

		/// <summary>
		/// Entry point when Java calls ControlNumberGet on an object whose managed type overrides
		/// it. The JNI arguments are borrowed references, hence DoNotTransfer, and the managed
		/// string result is turned into a new Java string whose reference goes back to the JVM.
		/// </summary>
		static IntPtr n_ControlNumberGet_Lbr_com_cyvinix_gedi_enums_GEDI_INFO_e_ControlNumber_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			var __this = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.INFO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var type = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_ControlNumber> (native_type, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.ControlNumberGet (type));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='INFO']/method[@name='ControlNumberGet' and count(parameter)=1 and parameter[1][@type='br.com.cyvinix.gedi.enums.GEDI_INFO_e_ControlNumber']]"
		[Register ("ControlNumberGet", "(Lbr/com/cyvinix/gedi/enums/GEDI_INFO_e_ControlNumber;)Ljava/lang/String;", "GetControlNumberGet_Lbr_com_cyvinix_gedi_enums_GEDI_INFO_e_ControlNumber_Handler")]
		public virtual unsafe string ControlNumberGet (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_ControlNumber type)
		{
			// Java method name plus JNI signature; _members uses this key to look up the method
			// ID, so it must match the Java method exactly.
			const string __id = "ControlNumberGet.(Lbr/com/cyvinix/gedi/enums/GEDI_INFO_e_ControlNumber;)Ljava/lang/String;";
			
			var __args = stackalloc JniArgumentValue [1];
			// A null enum value reaches Java as a null reference rather than failing on the cast.
			__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef makes GetString release the returned local reference once the
			// string has been read.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetControlNumberGet_IarrayBHandler ()
		{
			if (cb_ControlNumberGet_IarrayB == null)
				cb_ControlNumberGet_IarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int>) n_ControlNumberGet_IarrayB);
			return cb_ControlNumberGet_IarrayB;
		}

		/// <summary>
		/// Buffer overload coming from Java: the Java array is copied into a managed array, the
		/// override may write into that copy, and the writes are then copied back so the Java
		/// caller sees them in its own array.
		/// </summary>
		static int n_ControlNumberGet_IarrayB (IntPtr jnienv, IntPtr native__this, int eType, IntPtr native_szValue)
		{
			var __this = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.INFO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] szValue = (byte[]) JNIEnv.GetArray (native_szValue, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.ControlNumberGet (eType, szValue);
			// Skipped when Java passed a null array, since there is nothing to write back into.
			if (szValue != null)
				JNIEnv.CopyArray (szValue, native_szValue);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='INFO']/method[@name='ControlNumberGet' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[Register ("ControlNumberGet", "(I[B)I", "GetControlNumberGet_IarrayBHandler")]
		public virtual unsafe int ControlNumberGet (int eType, byte[] szValue)
		{
			const string __id = "ControlNumberGet.(I[B)I";
			
			// The managed bytes are copied into a fresh Java array, so Java writes land in that
			// copy and reach szValue only through the copy-back in finally.
			IntPtr native_szValue = JNIEnv.NewArray (szValue);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (eType);
				__args [1] = new JniArgumentValue (native_szValue);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Runs even when the Java call throws. Example: a 16-byte szValue that Java fills
				// with 5 bytes holds those 5 bytes afterwards, and the other 11 keep their old
				// values unless Java changed them. A null szValue skips the copy and the delete.
				if (szValue != null) {
					JNIEnv.CopyArray (native_szValue, szValue);
					JNIEnv.DeleteLocalRef (native_szValue);
				}
			}
		}

		static Delegate GetControlNumberSet_Lbr_com_cyvinix_gedi_enums_GEDI_INFO_e_ControlNumber_Ljava_lang_String_Handler ()
		{
			if (cb_ControlNumberSet_Lbr_com_cyvinix_gedi_enums_GEDI_INFO_e_ControlNumber_Ljava_lang_String_ == null)
				cb_ControlNumberSet_Lbr_com_cyvinix_gedi_enums_GEDI_INFO_e_ControlNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ControlNumberSet_Lbr_com_cyvinix_gedi_enums_GEDI_INFO_e_ControlNumber_Ljava_lang_String_);
			return cb_ControlNumberSet_Lbr_com_cyvinix_gedi_enums_GEDI_INFO_e_ControlNumber_Ljava_lang_String_;
		}

		/// <summary>
		/// GetString with DoNotTransfer reads the Java string without freeing the reference the
		/// caller still owns.
		/// </summary>
		static void n_ControlNumberSet_Lbr_com_cyvinix_gedi_enums_GEDI_INFO_e_ControlNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eType, IntPtr native_sControlNumberValue)
		{
			var __this = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.INFO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var eType = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_ControlNumber> (native_eType, JniHandleOwnership.DoNotTransfer);
			string? sControlNumberValue = JNIEnv.GetString (native_sControlNumberValue, JniHandleOwnership.DoNotTransfer);
			__this.ControlNumberSet (eType, sControlNumberValue);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='INFO']/method[@name='ControlNumberSet' and count(parameter)=2 and parameter[1][@type='br.com.cyvinix.gedi.enums.GEDI_INFO_e_ControlNumber'] and parameter[2][@type='java.lang.String']]"
		[Register ("ControlNumberSet", "(Lbr/com/cyvinix/gedi/enums/GEDI_INFO_e_ControlNumber;Ljava/lang/String;)V", "GetControlNumberSet_Lbr_com_cyvinix_gedi_enums_GEDI_INFO_e_ControlNumber_Ljava_lang_String_Handler")]
		public virtual unsafe void ControlNumberSet (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_ControlNumber eType, string? sControlNumberValue)
		{
			const string __id = "ControlNumberSet.(Lbr/com/cyvinix/gedi/enums/GEDI_INFO_e_ControlNumber;Ljava/lang/String;)V";
			
			// The local reference to the new Java string is freed in finally, whether or not the
			// Java call succeeds.
			IntPtr native_sControlNumberValue = JNIEnv.NewString (sControlNumberValue);
			try {
				var __args = stackalloc JniArgumentValue [2];
				// Same null handling for the enum as in ControlNumberGet.
				__args [0] = new JniArgumentValue ((eType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eType).Handle);
				__args [1] = new JniArgumentValue (native_sControlNumberValue);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_sControlNumberValue);
			}
		}

		static Delegate GetControlNumberSet_IarrayBHandler ()
		{
			if (cb_ControlNumberSet_IarrayB == null)
				cb_ControlNumberSet_IarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int>) n_ControlNumberSet_IarrayB);
			return cb_ControlNumberSet_IarrayB;
		}

		/// <summary>
		/// Same copy-in, call, copy-back pattern as the ControlNumberGet buffer callback, so writes
		/// made by a managed override reach the Java array.
		/// </summary>
		static int n_ControlNumberSet_IarrayB (IntPtr jnienv, IntPtr native__this, int eType, IntPtr native_szValue)
		{
			var __this = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.INFO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] szValue = (byte[]) JNIEnv.GetArray (native_szValue, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.ControlNumberSet (eType, szValue);
			if (szValue != null)
				JNIEnv.CopyArray (szValue, native_szValue);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='INFO']/method[@name='ControlNumberSet' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[Register ("ControlNumberSet", "(I[B)I", "GetControlNumberSet_IarrayBHandler")]
		public virtual unsafe int ControlNumberSet (int eType, byte[] szValue)
		{
			const string __id = "ControlNumberSet.(I[B)I";
			
			// Same buffer handling as ControlNumberGet(int, byte[]): copy in, call, copy back,
			// then release the local reference.
			IntPtr native_szValue = JNIEnv.NewArray (szValue);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (eType);
				__args [1] = new JniArgumentValue (native_szValue);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (szValue != null) {
					JNIEnv.CopyArray (native_szValue, szValue);
					JNIEnv.DeleteLocalRef (native_szValue);
				}
			}
		}

		static Delegate GetFirmwareVersionGetHandler ()
		{
			if (cb_FirmwareVersionGet == null)
				cb_FirmwareVersionGet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_FirmwareVersionGet);
			return cb_FirmwareVersionGet;
		}

		/// <summary>
		/// Called by Java only when a managed subclass overrides FirmwareVersionGet(); the returned
		/// string is converted into a new Java string.
		/// </summary>
		static IntPtr n_FirmwareVersionGet (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.INFO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.FirmwareVersionGet ());
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='INFO']/method[@name='FirmwareVersionGet' and count(parameter)=0]"
		[Register ("FirmwareVersionGet", "()Ljava/lang/String;", "GetFirmwareVersionGetHandler")]
		public virtual unsafe string FirmwareVersionGet ()
		{
			const string __id = "FirmwareVersionGet.()Ljava/lang/String;";
			
			// The method takes no arguments, so null is passed instead of an argument array.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetFirmwareVersionGet_arrayBHandler ()
		{
			if (cb_FirmwareVersionGet_arrayB == null)
				cb_FirmwareVersionGet_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_FirmwareVersionGet_arrayB);
			return cb_FirmwareVersionGet_arrayB;
		}

		/// <summary>
		/// Java-side entry for the buffer overload; writes the override makes to szVersion are
		/// copied back into the caller's Java array.
		/// </summary>
		static int n_FirmwareVersionGet_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_szVersion)
		{
			var __this = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.INFO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] szVersion = (byte[]) JNIEnv.GetArray (native_szVersion, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.FirmwareVersionGet (szVersion);
			if (szVersion != null)
				JNIEnv.CopyArray (szVersion, native_szVersion);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='INFO']/method[@name='FirmwareVersionGet' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("FirmwareVersionGet", "([B)I", "GetFirmwareVersionGet_arrayBHandler")]
		public virtual unsafe int FirmwareVersionGet (byte[] szVersion)
		{
			const string __id = "FirmwareVersionGet.([B)I";
			
			// Local Java copy of szVersion; the finally block copies Java's writes back and
			// deletes this reference.
			IntPtr native_szVersion = JNIEnv.NewArray (szVersion);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_szVersion);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (szVersion != null) {
					JNIEnv.CopyArray (native_szVersion, szVersion);
					JNIEnv.DeleteLocalRef (native_szVersion);
				}
			}
		}

		static Delegate GetProcessorIDGetHandler ()
		{
			if (cb_ProcessorIDGet == null)
				cb_ProcessorIDGet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ProcessorIDGet);
			return cb_ProcessorIDGet;
		}

		/// <summary>
		/// Java-to-managed path for ProcessorIDGet(); it works like the firmware version callback.
		/// </summary>
		static IntPtr n_ProcessorIDGet (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.INFO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.ProcessorIDGet ());
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='INFO']/method[@name='ProcessorIDGet' and count(parameter)=0]"
		[Register ("ProcessorIDGet", "()Ljava/lang/String;", "GetProcessorIDGetHandler")]
		public virtual unsafe string ProcessorIDGet ()
		{
			const string __id = "ProcessorIDGet.()Ljava/lang/String;";
			
			// As with FirmwareVersionGet(), no argument array is needed, and the result is read as
			// a string.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetProcessorIDGet_arrayBHandler ()
		{
			if (cb_ProcessorIDGet_arrayB == null)
				cb_ProcessorIDGet_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ProcessorIDGet_arrayB);
			return cb_ProcessorIDGet_arrayB;
		}

		/// <summary>
		/// Writes the override makes to szLID are copied back to Java only when the array is
		/// non-null.
		/// </summary>
		static int n_ProcessorIDGet_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_szLID)
		{
			var __this = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.INFO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] szLID = (byte[]) JNIEnv.GetArray (native_szLID, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.ProcessorIDGet (szLID);
			if (szLID != null)
				JNIEnv.CopyArray (szLID, native_szLID);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='INFO']/method[@name='ProcessorIDGet' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("ProcessorIDGet", "([B)I", "GetProcessorIDGet_arrayBHandler")]
		public virtual unsafe int ProcessorIDGet (byte[] szLID)
		{
			const string __id = "ProcessorIDGet.([B)I";
			
			// Local Java copy of szLID, synced back and released in finally so the caller sees
			// what Java wrote.
			IntPtr native_szLID = JNIEnv.NewArray (szLID);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_szLID);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (szLID != null) {
					JNIEnv.CopyArray (native_szLID, szLID);
					JNIEnv.DeleteLocalRef (native_szLID);
				}
			}
		}

		/// <summary>
		/// Although declared last, this static readonly initializer has run before any instance
		/// member can read it. The class name must match the one in the Register attribute, or no
		/// method ID can be resolved.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/INFO", typeof (INFO));
	}

	/// <summary>
	/// Concrete subclass of the abstract INFO, so a reference to a Java INFO object can still be
	/// wrapped in a managed object; it inherits every method binding unchanged.
	/// </summary>
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/INFO", DoNotGenerateAcw=true)]
	internal class INFOInvoker : INFO {

		public INFOInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returns this type's own member table, so the binding runtime sees INFOInvoker rather
		/// than INFO as the managed type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides INFO._members; both tables name the same Java class but record different managed
		/// types.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("br/com/cyvinix/gedi/INFO", typeof (INFOInvoker));
	}
}
