/*
 * Wraps a Java barcode-configuration object (type, height, width) so .NET code can build and edit
 * it over JNI. The static member table resolves the Java class and its constructors and fields by
 * name. Each public constructor creates the Java peer and binds it to this wrapper. The properties
 * read or write the Java fields on every access, so no values are kept on the managed side.
 */
using System;
using Android.Runtime;

namespace BR.Com.Cyvinix.Gedi.Structs {
	// Metadata.xml XPath class reference: path="/api/package[@name='br.com.cyvinix.gedi.structs']/class[@name='GEDI_PRNTR_st_BarCodeConfig']"
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/structs/GEDI_PRNTR_st_BarCodeConfig", DoNotGenerateAcw=true)]
	public class GEDI_PRNTR_st_BarCodeConfig : global::Java.Lang.Object {
		/// <summary>
		/// Shared by every instance; all constructor and field lookups below resolve against this
		/// Java class path, so it must match the Java class exactly.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("br/com/cyvinix/gedi/structs/GEDI_PRNTR_st_BarCodeConfig", typeof (GEDI_PRNTR_st_BarCodeConfig));

		/// <summary>
		/// Returns the JNI handle of the Java class itself, taken from the shared member table.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; the transfer argument decides whether this wrapper
		/// takes ownership of that reference.
		/// </summary>
		protected GEDI_PRNTR_st_BarCodeConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='br.com.cyvinix.gedi.structs']/class[@name='GEDI_PRNTR_st_BarCodeConfig']/constructor[@name='GEDI_PRNTR_st_BarCodeConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GEDI_PRNTR_st_BarCodeConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a peer is already bound, so returning here avoids creating a
			// second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Start creates the Java object for the runtime type, SetHandle binds it and takes
				// over the local reference, and Finish completes construction with the same
				// signature and arguments.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='br.com.cyvinix.gedi.structs']/class[@name='GEDI_PRNTR_st_BarCodeConfig']/constructor[@name='GEDI_PRNTR_st_BarCodeConfig' and count(parameter)=2 and parameter[1][@type='br.com.cyvinix.gedi.enums.GEDI_PRNTR_e_BarCodeType'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_BarCodeType;I)V", "")]
		public unsafe GEDI_PRNTR_st_BarCodeConfig (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_BarCodeType barCodeType, int height) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null barCodeType is passed to Java as a null reference rather than throwing
				// here.
				__args [0] = new JniArgumentValue (barCodeType == null ? IntPtr.Zero : ((global::Java.Lang.Object) barCodeType).Handle);
				__args [1] = new JniArgumentValue (height);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_BarCodeType;I)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_BarCodeType;I)V", this, __args);
			} finally {
				// Keeps barCodeType reachable until the JNI call has finished, so its handle stays
				// valid while Java reads it.
				GC.KeepAlive (barCodeType);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='br.com.cyvinix.gedi.structs']/class[@name='GEDI_PRNTR_st_BarCodeConfig']/constructor[@name='GEDI_PRNTR_st_BarCodeConfig' and count(parameter)=3 and parameter[1][@type='br.com.cyvinix.gedi.enums.GEDI_PRNTR_e_BarCodeType'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_BarCodeType;II)V", "")]
		public unsafe GEDI_PRNTR_st_BarCodeConfig (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_BarCodeType barCodeType, int height, int width) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Same null handling as the two-argument constructor; width is passed as a third
				// int.
				__args [0] = new JniArgumentValue (barCodeType == null ? IntPtr.Zero : ((global::Java.Lang.Object) barCodeType).Handle);
				__args [1] = new JniArgumentValue (height);
				__args [2] = new JniArgumentValue (width);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_BarCodeType;II)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_BarCodeType;II)V", this, __args);
			} finally {
				GC.KeepAlive (barCodeType);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.structs']/class[@name='GEDI_PRNTR_st_BarCodeConfig']/field[@name='barCodeType']"
		[Register ("barCodeType")]
		public BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_BarCodeType BarCodeType {
			get {
				// The id is the field name joined to its JNI type signature, which the lookup uses
				// to find the field.
				const string __id = "barCodeType.Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_BarCodeType;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// The wrapper takes ownership of the returned local reference; a null Java field
				// yields null.
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_BarCodeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "barCodeType.Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_BarCodeType;";
				// The value becomes a local JNI reference, deleted in finally so it is released
				// even if SetValue throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.structs']/class[@name='GEDI_PRNTR_st_BarCodeConfig']/field[@name='height']"
		[Register ("height")]
		public int Height {
			get {
				// "I" is the JNI signature for int.
				const string __id = "height.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "height.I";
				try {
					// Writes straight to the Java field with no range check, so any int, including
					// zero or negatives, is stored as given.
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.structs']/class[@name='GEDI_PRNTR_st_BarCodeConfig']/field[@name='width']"
		[Register ("width")]
		public int Width {
			get {
				const string __id = "width.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "width.I";
				try {
					// Same as Height: the value goes unchecked into the Java int field.
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}
	}
}
