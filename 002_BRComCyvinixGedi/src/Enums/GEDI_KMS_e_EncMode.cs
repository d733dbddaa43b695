/*
 * Exposes a Java enum of encryption modes as a sealed C# wrapper built the same way as the
 * block-type binding: twelve constant properties, each re-reading its Java static field through
 * the shared `_members` table on every access. `Value`, both `ValueOf` overloads and `Values`
 * forward to Java by name-and-signature strings and wrap the results. No managed code maps between
 * constants, their `int` values and their names; that mapping lives entirely on the Java side.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace BR.Com.Cyvinix.Gedi.Enums
{
	// Metadata.xml XPath class reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_EncMode']"
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/enums/GEDI_KMS_e_EncMode", DoNotGenerateAcw=true)]
	public sealed class GEDI_KMS_e_EncMode : global::Java.Lang.Enum, global::BR.Com.Cyvinix.Gedi.Interfaces.IEnums {

		/// <summary>
		/// Member table for this enum's Java class; every property and method below resolves
		/// through it. If the JNI path is renamed here without also renaming it in the Java
		/// library, or the reverse, all of those members break together.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/enums/GEDI_KMS_e_EncMode", typeof (GEDI_KMS_e_EncMode));

		// Metadata.xml XPath enum reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_EncMode']/field[@name='CBC']"
		[global::Android.Runtime.Register ("CBC")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_EncMode Cbc {
			// Reads the Java static field `CBC` on each access and wraps the returned local
			// reference, handing its ownership to the wrapper. No managed copy is kept, so each
			// call costs one JNI field read.
			get { return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_EncMode> (_members.StaticFields.GetObjectValue ("CBC.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_EncMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_EncMode']/field[@name='CBC_3DUKPT_P1']"
		[global::Android.Runtime.Register ("CBC_3DUKPT_P1")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_EncMode Cbc3dukptP1 {
			// The property name `Cbc3dukptP1` comes from the Java name `CBC_3DUKPT_P1` with
			// underscores removed and casing changed. The field string and the `Register`
			// attribute both keep the Java spelling, and the string form of `ValueOf` needs that
			// spelling too.
			get { return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_EncMode> (_members.StaticFields.GetObjectValue ("CBC_3DUKPT_P1.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_EncMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_EncMode']/field[@name='CBC_3DUKPT_P2']"
		[global::Android.Runtime.Register ("CBC_3DUKPT_P2")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_EncMode Cbc3dukptP2 {
			get { return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_EncMode> (_members.StaticFields.GetObjectValue ("CBC_3DUKPT_P2.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_EncMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_EncMode']/field[@name='CBC_3DUKPT_P3']"
		[global::Android.Runtime.Register ("CBC_3DUKPT_P3")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_EncMode Cbc3dukptP3 {
			get { return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_EncMode> (_members.StaticFields.GetObjectValue ("CBC_3DUKPT_P3.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_EncMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_EncMode']/field[@name='CBC_3DUKPT_P4']"
		[global::Android.Runtime.Register ("CBC_3DUKPT_P4")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_EncMode Cbc3dukptP4 {
			get { return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_EncMode> (_members.StaticFields.GetObjectValue ("CBC_3DUKPT_P4.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_EncMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_EncMode']/field[@name='CBC_3DUKPT_P5']"
		[global::Android.Runtime.Register ("CBC_3DUKPT_P5")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_EncMode Cbc3dukptP5 {
			get { return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_EncMode> (_members.StaticFields.GetObjectValue ("CBC_3DUKPT_P5.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_EncMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_EncMode']/field[@name='ECB']"
		[global::Android.Runtime.Register ("ECB")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_EncMode Ecb {
			// `ECB` starts the second group of six constants, which mirrors the `CBC` group: a
			// base mode followed by the variants P1 to P5.
			get { return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_EncMode> (_members.StaticFields.GetObjectValue ("ECB.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_EncMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_EncMode']/field[@name='ECB_3DUKPT_P1']"
		[global::Android.Runtime.Register ("ECB_3DUKPT_P1")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_EncMode Ecb3dukptP1 {
			get { return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_EncMode> (_members.StaticFields.GetObjectValue ("ECB_3DUKPT_P1.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_EncMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_EncMode']/field[@name='ECB_3DUKPT_P2']"
		[global::Android.Runtime.Register ("ECB_3DUKPT_P2")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_EncMode Ecb3dukptP2 {
			get { return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_EncMode> (_members.StaticFields.GetObjectValue ("ECB_3DUKPT_P2.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_EncMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_EncMode']/field[@name='ECB_3DUKPT_P3']"
		[global::Android.Runtime.Register ("ECB_3DUKPT_P3")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_EncMode Ecb3dukptP3 {
			get { return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_EncMode> (_members.StaticFields.GetObjectValue ("ECB_3DUKPT_P3.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_EncMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_EncMode']/field[@name='ECB_3DUKPT_P4']"
		[global::Android.Runtime.Register ("ECB_3DUKPT_P4")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_EncMode Ecb3dukptP4 {
			get { return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_EncMode> (_members.StaticFields.GetObjectValue ("ECB_3DUKPT_P4.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_EncMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_EncMode']/field[@name='ECB_3DUKPT_P5']"
		[global::Android.Runtime.Register ("ECB_3DUKPT_P5")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_EncMode Ecb3dukptP5 {
			// Last constant property. A constant added to the Java enum is still returned by
			// `Values` and accepted by `ValueOf` before a property exists for it.
			get { return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_EncMode> (_members.StaticFields.GetObjectValue ("ECB_3DUKPT_P5.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_EncMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// JNI class handle of the Java enum, owned by the peer type in `_members`; it is used
		/// as-is and must not be deleted.
		/// </summary>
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
		/// Internal constructor used when a Java reference is wrapped. No public way exists to
		/// create new modes from C#.
		/// </summary>
		internal GEDI_KMS_e_EncMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_EncMode']/method[@name='getValue' and count(parameter)=0]"
		public unsafe int Value {
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				// Lookup key combining the Java method name `getValue` with its signature `()I`,
				// meaning no arguments and an `int` result.
				const string __id = "getValue.()I";
				
		// Calls into Java on every read and returns the `int` unchanged. A Java exception thrown
		// by `getValue` reaches the caller.
		var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_EncMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_EncMode;", "")]
		public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_EncMode ValueOf (int value)
		{
			const string __id = "valueOf.(I)Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_EncMode;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// Passes the raw `int` through a one-slot stack buffer to Java's static
			// `valueOf(int)`. How unmatched values are handled is left to Java. A null result has
			// a zero handle and is wrapped as `null`.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_EncMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_EncMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_EncMode;", "")]
		public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_EncMode ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_EncMode;";
			// Creates a Java string owned by this method. The `finally` block below deletes it
			// whether the lookup succeeds or throws, for example when a name like "Cbc" matches no
			// constant because the Java name is "CBC".
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_EncMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument string only. The returned wrapper already holds its own
				// reference, so this does not invalidate it.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_EncMode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_EncMode;", "")]
		public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_EncMode[] Values ()
		{
			const string __id = "values.()[Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_EncMode;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Turns the Java array from `values()` into a managed array of wrappers and takes over
			// the array's local reference. The cast is required because `GetArray` returns
			// `System.Array`.
			return (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_EncMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_EncMode));
		}
	}
}
