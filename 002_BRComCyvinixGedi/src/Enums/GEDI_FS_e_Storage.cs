/*
 * Wraps a four-constant Java enum as a sealed C# subclass of Java.Lang.Enum, so C# code can pass
 * and receive the same Java objects. Every member resolves through the static _members table bound
 * to the Java class. The constant getters read Java static fields, Value calls the instance method
 * getValue(), and ValueOf and Values call the enum's static methods. Each Java reference that
 * comes back is wrapped in a managed peer, which takes over its JNI local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BR.Com.Cyvinix.Gedi.Enums
{
	/// <summary>
	/// Binds the class to the existing Java type at this JNI name; DoNotGenerateAcw stops the
	/// Android build from emitting a Java class for it.
	/// </summary>
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/enums/GEDI_FS_e_Storage", DoNotGenerateAcw=true)]
	public sealed class GEDI_FS_e_Storage : global::Java.Lang.Enum, global::BR.Com.Cyvinix.Gedi.Interfaces.IEnums {


		[Register ("PRIVATE")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_FS_e_Storage Private {
			get {
				const string __id = "PRIVATE.Lbr/com/cyvinix/gedi/enums/GEDI_FS_e_Storage;";
				// The id is the Java field name, a dot, then the field's JNI type signature; the
				// field is read on every get and is not cached.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference to the wrapper, which releases it, so
				// callers have nothing to free.
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_FS_e_Storage> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PUBLIC")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_FS_e_Storage Public {
			get {
				const string __id = "PUBLIC.Lbr/com/cyvinix/gedi/enums/GEDI_FS_e_Storage;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_FS_e_Storage> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SD_CARD")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_FS_e_Storage SdCard {
			get {
				const string __id = "SD_CARD.Lbr/com/cyvinix/gedi/enums/GEDI_FS_e_Storage;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_FS_e_Storage> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("USB_DISK")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_FS_e_Storage UsbDisk {
			get {
				const string __id = "USB_DISK.Lbr/com/cyvinix/gedi/enums/GEDI_FS_e_Storage;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_FS_e_Storage> (__v.Handle, JniHandleOwnership.TransferLocalRef);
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
		/// Used when an existing Java reference is wrapped; because it is internal, code outside
		/// this assembly cannot create instances.
		/// </summary>
		internal GEDI_FS_e_Storage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_FS_e_Storage']/method[@name='getValue' and count(parameter)=0]"
		public unsafe int Value {
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()I";
				// Java dispatches getValue() on the actual constant, so the int comes from Java
				// and need not equal Ordinal().
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_FS_e_Storage']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_FS_e_Storage;", "")]
		public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_FS_e_Storage ValueOf (string name)
		{
			// The Java string is a local reference that must be freed by hand; the finally frees
			// it even when Java valueOf throws, as it does for a name that matches no constant.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_FS_e_Storage;", __args);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_FS_e_Storage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_FS_e_Storage']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lbr/com/cyvinix/gedi/enums/GEDI_FS_e_Storage;", "")]
		public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_FS_e_Storage[] Values ()
		{
			const string __id = "values.()[Lbr/com/cyvinix/gedi/enums/GEDI_FS_e_Storage;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray builds a new managed array of wrappers from the Java array and releases the
			// array's local reference.
			return (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_FS_e_Storage[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_FS_e_Storage));
		}

		/// <summary>
		/// Shared by every member above; the class name here must match the Register attribute on
		/// the class, or every lookup fails.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/enums/GEDI_FS_e_Storage", typeof (GEDI_FS_e_Storage));
	}
}
