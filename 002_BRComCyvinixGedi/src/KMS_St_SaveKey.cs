/*
 * Wraps the nested Java class KMS$St_SaveKey as a managed object whose properties read and write
 * its Java fields over JNI on every access, with no managed-side caching. The array fields are
 * exchanged as byte lists, the numeric fields as sbyte and int, and Description calls the Java
 * getDescription method. All ids resolve through this class's own _members table, so fields and
 * methods are looked up on KMS$St_SaveKey.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BR.Com.Cyvinix.Gedi
{
	public partial class KMS
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KMS.St_SaveKey']"
		[global::Android.Runtime.Register ("br/com/cyvinix/gedi/KMS$St_SaveKey", DoNotGenerateAcw=true)]
		public partial class St_SaveKey : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KMS.St_SaveKey']/field[@name='abKSN']"
			[Register ("abKSN")]
			public global::System.Collections.Generic.IList<byte> AbKSN {
				// Each get reads the field's current array reference; the id is the field name
				// plus its JNI descriptor, with [B meaning byte[].
				get {
					const string __id = "abKSN.[B";

					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					// FromJniHandle wraps the array as an IList<byte> and, with TransferLocalRef,
					// takes over the local reference; a null field gives null.
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "abKSN.[B";

					// The list becomes a Java byte array local reference, which is stored in the
					// field and then released; the field keeps the array alive on the Java side.
					IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						// Released in finally so the local reference is dropped even if SetValue
						// throws.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KMS.St_SaveKey']/field[@name='abKey']"
			[Register ("abKey")]
			public global::System.Collections.Generic.IList<byte> AbKey {
				get {
					const string __id = "abKey.[B";

					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					// Same pattern as AbKSN, reading the abKey field.
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "abKey.[B";

					// Converts the list to a new Java byte array and stores it in abKey.
					IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KMS.St_SaveKey']/field[@name='bVersion']"
			[Register ("bVersion")]
			public sbyte BVersion {
				// Java's byte is signed, so the field maps to sbyte: a stored value of -1 reads
				// back as -1, not 255.
				get {
					const string __id = "bVersion.B";

					return _members.InstanceFields.GetSByteValue (__id, this);
				}
				set {
					const string __id = "bVersion.B";

					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KMS.St_SaveKey']/field[@name='eKeyPurpose']"
			[Register ("eKeyPurpose")]
			public int EKeyPurpose {
				get {
					const string __id = "eKeyPurpose.I";

					return _members.InstanceFields.GetInt32Value (__id, this);
				}
				set {
					const string __id = "eKeyPurpose.I";

					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KMS.St_SaveKey']/field[@name='eKeyType']"
			[Register ("eKeyType")]
			public int EKeyType {
				get {
					const string __id = "eKeyType.I";

					return _members.InstanceFields.GetInt32Value (__id, this);
				}
				set {
					const string __id = "eKeyType.I";

					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KMS.St_SaveKey']/field[@name='uiKeyIndex']"
			[Register ("uiKeyIndex")]
			public int UiKeyIndex {
				get {
					const string __id = "uiKeyIndex.I";

					return _members.InstanceFields.GetInt32Value (__id, this);
				}
				set {
					const string __id = "uiKeyIndex.I";

					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KMS.St_SaveKey']/field[@name='uiKeyLen']"
			[Register ("uiKeyLen")]
			public int UiKeyLen {
				get {
					const string __id = "uiKeyLen.I";

					return _members.InstanceFields.GetInt32Value (__id, this);
				}
				// uiKeyLen is a separate Java field; setting AbKey does not update it here.
				set {
					const string __id = "uiKeyLen.I";

					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			/// <summary>
			/// This nested class's own member table for KMS$St_SaveKey; every property, the
			/// constructor and Description resolve ids against it, so the class string must include
			/// the $.
			/// </summary>
			internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("br/com/cyvinix/gedi/KMS$St_SaveKey", typeof (St_SaveKey));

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
			/// Used by the runtime to wrap an existing Java St_SaveKey object.
			/// </summary>
			protected St_SaveKey (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KMS.St_SaveKey']/constructor[@name='KMS.St_SaveKey' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe St_SaveKey () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero Handle means Java already created the object and is attaching this
				// peer.
				if (Handle != IntPtr.Zero)
					return;

				// GetType() lets a managed subclass get a Java object of its own registered type.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is set between the start and finish steps so the Java object maps to
				// this instance before construction completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Cached delegate for Description, handed to the runtime through the handler named on
			/// the getter when a subclass overrides Description.
			/// </summary>
			static Delegate cb_getDescription;

			static Delegate GetGetDescriptionHandler ()
			{
				if (cb_getDescription == null)
					cb_getDescription = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetDescription));
				return cb_getDescription;
			}

			/// <summary>
			/// Java calls this for getDescription on an object with a managed override; the managed
			/// string is returned as a new Java string local reference.
			/// </summary>
			static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.KMS.St_SaveKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Description);
			}

			public virtual unsafe string Description {
				// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KMS.St_SaveKey']/method[@name='getDescription' and count(parameter)=0]"
				[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
				get {
					const string __id = "getDescription.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString copies the Java string into a managed string and frees the local
					// reference; a null Java string gives null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		} /* class KMS.St_SaveKey */
	} /* class KMS */
} /* namespace BR.Com.Cyvinix.Gedi */
