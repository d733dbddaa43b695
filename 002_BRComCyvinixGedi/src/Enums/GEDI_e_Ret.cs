/*
 * Wraps the Java enum br.com.cyvinix.gedi.enums.GEDI_e_Ret as a sealed .NET class, with one static
 * property per Java constant, each reading that constant through JNI. Every property takes the
 * same path: a field id string goes to the shared _members table, which reads the static field
 * from the Java class. Java.Lang.Object.GetObject then turns the returned local reference into a
 * managed GEDI_e_Ret. Value, both ValueOf overloads and Values call Java methods of the same class
 * through _members, converting arguments and results across JNI. Nothing is cached on the managed
 * side, so every property read or method call crosses into Java again.
 */
using Android.Runtime;
using Java.Interop;

namespace BR.Com.Cyvinix.Gedi.Enums {
	/// <summary>
	/// Register maps this managed class to the JNI class name given. DoNotGenerateAcw=true means no
	/// Java callable wrapper is generated, so the Java enum must already exist at run time; this
	/// type only wraps its instances.
	/// </summary>
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/enums/GEDI_e_Ret", DoNotGenerateAcw=true)]
	public sealed class GEDI_e_Ret : global::Java.Lang.Enum, global::BR.Com.Cyvinix.Gedi.Interfaces.IEnums, global::Android.Runtime.IJavaObject, global::System.IDisposable {
		/// <summary>
		/// Register names the Java static field AUDIO_BUZZER_NOT_EXIST that this property reads.
		/// The managed name can change freely, but this string and the field part of __id below
		/// must keep matching the Java constant, or the field lookup fails at run time.
		/// </summary>
		[global::Android.Runtime.Register ("AUDIO_BUZZER_NOT_EXIST")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret AudioBuzzerNotExist {
			get {
				// The id is the Java field name, a dot, then the field's JNI type descriptor: here
				// AUDIO_BUZZER_NOT_EXIST plus Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;, where L...;
				// marks a reference to this same enum class. Descriptors use slashes, so this dot
				// is the only one in the string and cleanly splits the two parts.
				const string __id = "AUDIO_BUZZER_NOT_EXIST.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				// Reads the static field through JNI on every call of the getter. The result is a
				// JNI local reference, valid only on the calling thread and only until it is
				// released, so it must never be kept in a field.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference over to GetObject, which then
				// releases it. __v must not be used or deleted after this line, or the same
				// reference would be freed twice.
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// AUDIO_ERROR goes through the same three steps as the property above: build the id, read
		/// the field, wrap the result. Only the Java field name differs, so any change to this
		/// pattern must be made in every property alike.
		/// </summary>
		[global::Android.Runtime.Register ("AUDIO_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret AudioError {
			get {
				// The getter is a constant plus two calls, so reading AudioError inside a loop
				// repeats the JNI field read on each pass. A caller comparing many results against
				// one constant can read it once into a local instead.
				const string __id = "AUDIO_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// AUTH_ERROR opens the run of AUTH_ constants. Each one returns the Java constant of the
		/// same name unchanged; this wrapper adds no mapping or grouping of its own.
		/// </summary>
		[global::Android.Runtime.Register ("AUTH_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret AuthError {
			get {
				// Worked split: "AUTH_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;" gives the
				// field name AUTH_ERROR and the descriptor Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;.
				// The JNI static field lookup needs both, together with the class handle held by
				// _members.
				const string __id = "AUTH_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The managed name follows the Pascal-case form of the underscore-separated Java name,
		/// AUTH_HASH_MISMATCH to AuthHashMismatch, as the other properties here do. Only the
		/// Register string and the id carry the real Java name.
		/// </summary>
		[global::Android.Runtime.Register ("AUTH_HASH_MISMATCH")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret AuthHashMismatch {
			get {
				const string __id = "AUTH_HASH_MISMATCH.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// AUTH_KEY_EXPIRED and KMS_KEY_EXPIRED further down are separate Java constants read from
		/// separate fields. A result equal to one of them is never equal to the other.
		/// </summary>
		[global::Android.Runtime.Register ("AUTH_KEY_EXPIRED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret AuthKeyExpired {
			get {
				const string __id = "AUTH_KEY_EXPIRED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// For AUTH_SRED_DISABLED, the Register name and the field part of the id must spell the
		/// constant identically, every underscore included. The two strings are not checked against
		/// each other at compile time.
		/// </summary>
		[global::Android.Runtime.Register ("AUTH_SRED_DISABLED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret AuthSredDisabled {
			get {
				const string __id = "AUTH_SRED_DISABLED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// BT_ALREADY_OPEN begins the BT_ run. The order of properties in this class has no effect
		/// on Java: Ordinal() reflects the Java declaration order, not the order of these members.
		/// </summary>
		[global::Android.Runtime.Register ("BT_ALREADY_OPEN")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret BtAlreadyOpen {
			get {
				// The id is a const string, so it costs nothing per call. The cost of the getter
				// lies in the JNI field read and the wrapper lookup that follow.
				const string __id = "BT_ALREADY_OPEN.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// If the Java class had no field named BT_CMD_FAIL with this descriptor, the JNI lookup
		/// inside GetObjectValue would raise a Java error. It would not return a null or default
		/// constant.
		/// </summary>
		[global::Android.Runtime.Register ("BT_CMD_FAIL")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret BtCmdFail {
			get {
				const string __id = "BT_CMD_FAIL.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Only a getter is bound, because Java enum constants are final static fields; there is
		/// nothing to assign from managed code.
		/// </summary>
		[global::Android.Runtime.Register ("BT_CONNECT_FAILED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret BtConnectFailed {
			get {
				const string __id = "BT_CONNECT_FAILED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// BT_ERROR sits beside the more specific BT_ constants. Which one a Java call reports is
		/// decided on the Java side, and this property only exposes the constant for comparison.
		/// </summary>
		[global::Android.Runtime.Register ("BT_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret BtError {
			get {
				const string __id = "BT_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("BT_INVALID_CONFIG")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret BtInvalidConfig {
			get {
				const string __id = "BT_INVALID_CONFIG.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Comparing a returned value with BtNotConnected reads the field again through JNI.
		/// Storing the property result once avoids repeating that read when several checks are
		/// made.
		/// </summary>
		[global::Android.Runtime.Register ("BT_NOT_CONNECTED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret BtNotConnected {
			get {
				const string __id = "BT_NOT_CONNECTED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("BT_NOT_INITIALIZED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret BtNotInitialized {
			get {
				const string __id = "BT_NOT_INITIALIZED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// BT_NOT_PARIED is spelled this way in both the Register string and the id, matching the
		/// Java field. Changing the spelling on one side alone would break either the attribute
		/// mapping or the field lookup.
		/// </summary>
		[global::Android.Runtime.Register ("BT_NOT_PARIED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret BtNotParied {
			get {
				const string __id = "BT_NOT_PARIED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// BT_PROCESSING is read like any other constant. The wrapper attaches no meaning to it, so
		/// a caller that must react to it has to test for it explicitly.
		/// </summary>
		[global::Android.Runtime.Register ("BT_PROCESSING")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret BtProcessing {
			get {
				const string __id = "BT_PROCESSING.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// BT_SCAN_FAILED ends the BT_ run; the next constants have no shared prefix group of their
		/// own.
		/// </summary>
		[global::Android.Runtime.Register ("BT_SCAN_FAILED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret BtScanFailed {
			get {
				const string __id = "BT_SCAN_FAILED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// BUFFER_NOT_ENOUGH, like every constant here, also carries the int returned by the Value
		/// property further down. That int is fetched from Java only when Value is read.
		/// </summary>
		[global::Android.Runtime.Register ("BUFFER_NOT_ENOUGH")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret BufferNotEnough {
			get {
				// The descriptor part is the class descriptor, not a primitive letter such as I,
				// because the field holds an enum object and not a number.
				const string __id = "BUFFER_NOT_ENOUGH.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// CANCELLED is a standalone constant with no prefix. The wrapper returned by GetObject is
		/// typed as GEDI_e_Ret, so it can be compared directly with the results of the other
		/// properties.
		/// </summary>
		[global::Android.Runtime.Register ("CANCELLED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret Cancelled {
			get {
				// With field name CANCELLED, the full id is that name, a dot, and the shared class
				// descriptor; the same layout holds for every property in the class.
				const string __id = "CANCELLED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// CLOCK_ERROR and the CL_ constants that follow differ only by name. Each property still
		/// reads its own field, so a typo in one id affects only that property.
		/// </summary>
		[global::Android.Runtime.Register ("CLOCK_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret ClockError {
			get {
				const string __id = "CLOCK_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// CL_BYTE_ERROR begins the CL_ run, which lasts through CL_SN. These are all plain
		/// constants of the same enum, not a separate type.
		/// </summary>
		[global::Android.Runtime.Register ("CL_BYTE_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret ClByteError {
			get {
				const string __id = "CL_BYTE_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// GetObject is asked for GEDI_e_Ret specifically. When it has no wrapper for the
				// reference yet, it builds one through the internal (nint, JniHandleOwnership)
				// constructor further down.
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// CL_COLLISION is read on demand, each time the getter runs. The Java class is initialized
		/// by the JVM before its static fields can be read, so the first read may also run the Java
		/// enum's static setup.
		/// </summary>
		[global::Android.Runtime.Register ("CL_COLLISION")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret ClCollision {
			get {
				const string __id = "CL_COLLISION.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CL_CRC_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret ClCrcError {
			get {
				const string __id = "CL_CRC_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// CL_ERROR is the general member of the CL_ run, next to specific ones such as
		/// CL_CRC_ERROR and CL_NO_RESPONSE. They are distinct constants, and equality with one says
		/// nothing about the others.
		/// </summary>
		[global::Android.Runtime.Register ("CL_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret ClError {
			get {
				const string __id = "CL_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// CL_MF_AUTHENTICATE through CL_MF_TYPE_ERROR share the CL_MF_ prefix. They are still
		/// separate fields, and none of them aliases a MIFARE_ constant further down.
		/// </summary>
		[global::Android.Runtime.Register ("CL_MF_AUTHENTICATE")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret ClMfAuthenticate {
			get {
				const string __id = "CL_MF_AUTHENTICATE.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CL_MF_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret ClMfError {
			get {
				const string __id = "CL_MF_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CL_MF_KEY_INVALID_TYPE")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret ClMfKeyInvalidType {
			get {
				const string __id = "CL_MF_KEY_INVALID_TYPE.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CL_MF_TYPE_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret ClMfTypeError {
			get {
				const string __id = "CL_MF_TYPE_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// For CL_NO_RESPONSE, the id split yields the field name CL_NO_RESPONSE and the shared
		/// descriptor. Only the part before the dot differs between the CL_ properties.
		/// </summary>
		[global::Android.Runtime.Register ("CL_NO_RESPONSE")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret ClNoResponse {
			get {
				const string __id = "CL_NO_RESPONSE.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CL_PROTOCOL_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret ClProtocolError {
			get {
				const string __id = "CL_PROTOCOL_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// CL_SN ends the CL_ run. Its short name is kept exactly as in Java; the managed name ClSn
		/// is only its Pascal-case form.
		/// </summary>
		[global::Android.Runtime.Register ("CL_SN")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret ClSn {
			get {
				const string __id = "CL_SN.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// COULD_NOT_ALLOCATE_MEMORY is an enum constant returned by Java code. Reading it does not
		/// allocate anything beyond the JNI reference and the managed wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("COULD_NOT_ALLOCATE_MEMORY")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret CouldNotAllocateMemory {
			get {
				const string __id = "COULD_NOT_ALLOCATE_MEMORY.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// CRYPT_ERROR is a single constant with no related group in this class.
		/// </summary>
		[global::Android.Runtime.Register ("CRYPT_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret CryptError {
			get {
				const string __id = "CRYPT_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// END_OF_LIST is read the same way as the error constants. Nothing in this wrapper
		/// separates status values from failure values, so callers must decide which constants mean
		/// success.
		/// </summary>
		[global::Android.Runtime.Register ("END_OF_LIST")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret EndOfList {
			get {
				const string __id = "END_OF_LIST.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ENG_ERROR is a standalone constant; its name is used exactly as the Java field spells
		/// it.
		/// </summary>
		[global::Android.Runtime.Register ("ENG_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret EngError {
			get {
				const string __id = "ENG_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ETH_ALREADY_OPEN begins the ETH_ run, which goes through ETH_TX_BUSY.
		/// </summary>
		[global::Android.Runtime.Register ("ETH_ALREADY_OPEN")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret EthAlreadyOpen {
			get {
				// Worked example: the id for ETH_ALREADY_OPEN splits into that field name and the
				// shared descriptor, just as for every other property.
				const string __id = "ETH_ALREADY_OPEN.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ETH_CMD_FAIL")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret EthCmdFail {
			get {
				const string __id = "ETH_CMD_FAIL.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ETH_DNS_ERROR and ETH_FTP_ERROR are distinct fields. Mapping a result to text or
		/// behavior means testing for each constant, since the wrapper provides no grouping.
		/// </summary>
		[global::Android.Runtime.Register ("ETH_DNS_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret EthDnsError {
			get {
				const string __id = "ETH_DNS_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ETH_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret EthError {
			get {
				const string __id = "ETH_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ETH_FTP_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret EthFtpError {
			get {
				const string __id = "ETH_FTP_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ETH_NOT_ONLINE and ETH_NOT_OPEN differ only after NOT_. Their ids must each keep the
		/// exact suffix or the wrong field, or none, is read.
		/// </summary>
		[global::Android.Runtime.Register ("ETH_NOT_ONLINE")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret EthNotOnline {
			get {
				const string __id = "ETH_NOT_ONLINE.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ETH_NOT_OPEN")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret EthNotOpen {
			get {
				const string __id = "ETH_NOT_OPEN.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ETH_TX_BUSY ends the ETH_ run.
		/// </summary>
		[global::Android.Runtime.Register ("ETH_TX_BUSY")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret EthTxBusy {
			get {
				const string __id = "ETH_TX_BUSY.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// FS_ACCESS_DENIED begins the FS_ run through FS_NOT_EXIST. As elsewhere, each getter
		/// reads one Java field and wraps it.
		/// </summary>
		[global::Android.Runtime.Register ("FS_ACCESS_DENIED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret FsAccessDenied {
			get {
				const string __id = "FS_ACCESS_DENIED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FS_ALREADY_EXIST")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret FsAlreadyExist {
			get {
				const string __id = "FS_ALREADY_EXIST.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// FS_EOF is a constant of the same enum as the failure codes. A caller reading a file
		/// until it sees FsEof compares against this property like any other constant.
		/// </summary>
		[global::Android.Runtime.Register ("FS_EOF")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret FsEof {
			get {
				const string __id = "FS_EOF.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FS_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret FsError {
			get {
				const string __id = "FS_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// FS_INVALID_HANDLE refers to the Java-side constant only. It has nothing to do with the
		/// JNI handles this class passes around internally.
		/// </summary>
		[global::Android.Runtime.Register ("FS_INVALID_HANDLE")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret FsInvalidHandle {
			get {
				const string __id = "FS_INVALID_HANDLE.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FS_INVALID_NAME")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret FsInvalidName {
			get {
				const string __id = "FS_INVALID_NAME.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// FS_NOT_EXIST ends the FS_ run.
		/// </summary>
		[global::Android.Runtime.Register ("FS_NOT_EXIST")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret FsNotExist {
			get {
				const string __id = "FS_NOT_EXIST.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// FUNCTION_NOT_FOUND is a standalone constant, read through the same field lookup as the
		/// rest.
		/// </summary>
		[global::Android.Runtime.Register ("FUNCTION_NOT_FOUND")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret FunctionNotFound {
			get {
				const string __id = "FUNCTION_NOT_FOUND.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// GSM_ALREADY_INITIALIZED begins the largest run, GSM_, which goes on through
		/// GSM_USSD_OPEN. Its members include states as well as failures, for example
		/// GSM_REGISTERED next to GSM_NOT_REGISTERED.
		/// </summary>
		[global::Android.Runtime.Register ("GSM_ALREADY_INITIALIZED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret GsmAlreadyInitialized {
			get {
				// Each GSM_ property builds its id the same way: the field name, a dot, then the
				// class descriptor.
				const string __id = "GSM_ALREADY_INITIALIZED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GSM_AUTH_FAIL")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret GsmAuthFail {
			get {
				const string __id = "GSM_AUTH_FAIL.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GSM_CMD_FAIL")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret GsmCmdFail {
			get {
				const string __id = "GSM_CMD_FAIL.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GSM_CONNECT_FAILED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret GsmConnectFailed {
			get {
				const string __id = "GSM_CONNECT_FAILED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// GSM_CSD_CONNECTED and GSM_CSD_NOT_CONNECTED are opposite constants with separate fields.
		/// Reading one never yields the other.
		/// </summary>
		[global::Android.Runtime.Register ("GSM_CSD_CONNECTED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret GsmCsdConnected {
			get {
				const string __id = "GSM_CSD_CONNECTED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GSM_CSD_NOT_CONNECTED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret GsmCsdNotConnected {
			get {
				const string __id = "GSM_CSD_NOT_CONNECTED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GSM_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret GsmError {
			get {
				const string __id = "GSM_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// GSM_GPRS_ATTACHED opens the GSM_GPRS_ constants, which run through
		/// GSM_GPRS_UNKNOWN_ERROR. They share a prefix only in name; each is its own enum constant.
		/// </summary>
		[global::Android.Runtime.Register ("GSM_GPRS_ATTACHED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret GsmGprsAttached {
			get {
				const string __id = "GSM_GPRS_ATTACHED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GSM_GPRS_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret GsmGprsError {
			get {
				const string __id = "GSM_GPRS_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GSM_GPRS_NOT_ALLOWED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret GsmGprsNotAllowed {
			get {
				const string __id = "GSM_GPRS_NOT_ALLOWED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GSM_GPRS_NOT_ATTACHED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret GsmGprsNotAttached {
			get {
				const string __id = "GSM_GPRS_NOT_ATTACHED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// GSM_GPRS_PDP_ACTIVATED and GSM_GPRS_PDP_NOT_ACTIVATED pair up as opposites; keep both
		/// ids in step with the Java names when either changes.
		/// </summary>
		[global::Android.Runtime.Register ("GSM_GPRS_PDP_ACTIVATED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret GsmGprsPdpActivated {
			get {
				const string __id = "GSM_GPRS_PDP_ACTIVATED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GSM_GPRS_PDP_NOT_ACTIVATED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret GsmGprsPdpNotActivated {
			get {
				const string __id = "GSM_GPRS_PDP_NOT_ACTIVATED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// GSM_GPRS_PPP_FAILED, GSM_GPRS_PPP_STARTED and GSM_GPRS_PPP_STOPPED are three separate
		/// fields read independently.
		/// </summary>
		[global::Android.Runtime.Register ("GSM_GPRS_PPP_FAILED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret GsmGprsPppFailed {
			get {
				const string __id = "GSM_GPRS_PPP_FAILED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GSM_GPRS_PPP_STARTED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret GsmGprsPppStarted {
			get {
				const string __id = "GSM_GPRS_PPP_STARTED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GSM_GPRS_PPP_STOPPED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret GsmGprsPppStopped {
			get {
				const string __id = "GSM_GPRS_PPP_STOPPED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// GSM_GPRS_UNKNOWN_ERROR is a named constant like the others, not a fallback. An int with
		/// no matching constant is resolved, or not, by Java's valueOf(int), not by this property.
		/// </summary>
		[global::Android.Runtime.Register ("GSM_GPRS_UNKNOWN_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret GsmGprsUnknownError {
			get {
				const string __id = "GSM_GPRS_UNKNOWN_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GSM_INFO_NOT_FOUND")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret GsmInfoNotFound {
			get {
				const string __id = "GSM_INFO_NOT_FOUND.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GSM_NETWORK_NOT_ALLOWED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret GsmNetworkNotAllowed {
			get {
				const string __id = "GSM_NETWORK_NOT_ALLOWED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GSM_NETWORK_TIMEOUT")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret GsmNetworkTimeout {
			get {
				const string __id = "GSM_NETWORK_TIMEOUT.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GSM_NOT_INITIALIZED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret GsmNotInitialized {
			get {
				const string __id = "GSM_NOT_INITIALIZED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GSM_NOT_OPEN")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret GsmNotOpen {
			get {
				const string __id = "GSM_NOT_OPEN.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// GSM_NOT_REGISTERED and GSM_REGISTERED further down are opposites. Checking registration
		/// means comparing against the right property, since both are plain enum constants.
		/// </summary>
		[global::Android.Runtime.Register ("GSM_NOT_REGISTERED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret GsmNotRegistered {
			get {
				const string __id = "GSM_NOT_REGISTERED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// GSM_NO_NETWORK and GSM_NETWORK_NOT_ALLOWED are distinct constants despite their similar
		/// names.
		/// </summary>
		[global::Android.Runtime.Register ("GSM_NO_NETWORK")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret GsmNoNetwork {
			get {
				const string __id = "GSM_NO_NETWORK.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GSM_OPERATION_NOT_ALLOWED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret GsmOperationNotAllowed {
			get {
				const string __id = "GSM_OPERATION_NOT_ALLOWED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GSM_PLMN_NOT_ALLOWED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret GsmPlmnNotAllowed {
			get {
				const string __id = "GSM_PLMN_NOT_ALLOWED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GSM_PROCESSING")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret GsmProcessing {
			get {
				const string __id = "GSM_PROCESSING.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GSM_PROTOCOL_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret GsmProtocolError {
			get {
				const string __id = "GSM_PROTOCOL_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GSM_REGISTERED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret GsmRegistered {
			get {
				const string __id = "GSM_REGISTERED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GSM_SERIAL_OPEN_FAILED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret GsmSerialOpenFailed {
			get {
				const string __id = "GSM_SERIAL_OPEN_FAILED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GSM_SIGNAL_FAIL")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret GsmSignalFail {
			get {
				const string __id = "GSM_SIGNAL_FAIL.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// GSM_SIM_ALREADY_INITIALIZED opens the GSM_SIM_ constants through GSM_SIM_PIN_REQUIRED;
		/// every one is read with its own id.
		/// </summary>
		[global::Android.Runtime.Register ("GSM_SIM_ALREADY_INITIALIZED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret GsmSimAlreadyInitialized {
			get {
				const string __id = "GSM_SIM_ALREADY_INITIALIZED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GSM_SIM_BLOCKED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret GsmSimBlocked {
			get {
				const string __id = "GSM_SIM_BLOCKED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GSM_SIM_BUSY")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret GsmSimBusy {
			get {
				const string __id = "GSM_SIM_BUSY.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GSM_SIM_FAIL")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret GsmSimFail {
			get {
				const string __id = "GSM_SIM_FAIL.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GSM_SIM_NOT_INITIALIZED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret GsmSimNotInitialized {
			get {
				const string __id = "GSM_SIM_NOT_INITIALIZED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GSM_SIM_NOT_INSERTED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret GsmSimNotInserted {
			get {
				const string __id = "GSM_SIM_NOT_INSERTED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GSM_SIM_PIN_REQUIRED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret GsmSimPinRequired {
			get {
				const string __id = "GSM_SIM_PIN_REQUIRED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// GSM_SMS_CONNECTED through GSM_SMS_SEND_FAILED form the GSM_SMS_ constants, each mapped
		/// to a Java field of the same name.
		/// </summary>
		[global::Android.Runtime.Register ("GSM_SMS_CONNECTED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret GsmSmsConnected {
			get {
				const string __id = "GSM_SMS_CONNECTED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GSM_SMS_NOT_CONNECTED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret GsmSmsNotConnected {
			get {
				const string __id = "GSM_SMS_NOT_CONNECTED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GSM_SMS_RECEIVED_FAILED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret GsmSmsReceivedFailed {
			get {
				const string __id = "GSM_SMS_RECEIVED_FAILED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GSM_SMS_SEND_FAILED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret GsmSmsSendFailed {
			get {
				const string __id = "GSM_SMS_SEND_FAILED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GSM_STANDBY")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret GsmStandby {
			get {
				const string __id = "GSM_STANDBY.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// GSM_USSD_CONNECTED through GSM_USSD_OPEN close the GSM_ run; each is a separate enum
		/// constant.
		/// </summary>
		[global::Android.Runtime.Register ("GSM_USSD_CONNECTED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret GsmUssdConnected {
			get {
				const string __id = "GSM_USSD_CONNECTED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GSM_USSD_FAILED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret GsmUssdFailed {
			get {
				const string __id = "GSM_USSD_FAILED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GSM_USSD_NOT_CONNECTED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret GsmUssdNotConnected {
			get {
				const string __id = "GSM_USSD_NOT_CONNECTED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GSM_USSD_NOT_OPEN")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret GsmUssdNotOpen {
			get {
				const string __id = "GSM_USSD_NOT_OPEN.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// GSM_USSD_OPEN is the last GSM_ property.
		/// </summary>
		[global::Android.Runtime.Register ("GSM_USSD_OPEN")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret GsmUssdOpen {
			get {
				const string __id = "GSM_USSD_OPEN.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// I2C_ADDRESS_ERROR begins the I2C_ run through I2C_REGISTER_ERROR. The managed names
		/// write the prefix as I2c, while the Java names keep I2C.
		/// </summary>
		[global::Android.Runtime.Register ("I2C_ADDRESS_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret I2cAddressError {
			get {
				// The digit in I2C_ADDRESS_ERROR is part of the field name and is allowed in Java
				// identifiers, so the id needs no escaping.
				const string __id = "I2C_ADDRESS_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("I2C_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret I2cError {
			get {
				const string __id = "I2C_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("I2C_OPEN_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret I2cOpenError {
			get {
				const string __id = "I2C_OPEN_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("I2C_REGISTER_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret I2cRegisterError {
			get {
				const string __id = "I2C_REGISTER_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// IMPLEMENTATION_ERROR is a standalone constant, read like the rest.
		/// </summary>
		[global::Android.Runtime.Register ("IMPLEMENTATION_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret ImplementationError {
			get {
				const string __id = "IMPLEMENTATION_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// INFO_ERROR is a standalone constant.
		/// </summary>
		[global::Android.Runtime.Register ("INFO_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret InfoError {
			get {
				const string __id = "INFO_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// INVALID_PARAMETER and NULL_PARAMETER further down are different constants. The wrapper
		/// does not merge them.
		/// </summary>
		[global::Android.Runtime.Register ("INVALID_PARAMETER")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret InvalidParameter {
			get {
				const string __id = "INVALID_PARAMETER.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// KBD_ERROR and KBD_IN_USE form the short KBD_ pair.
		/// </summary>
		[global::Android.Runtime.Register ("KBD_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret KbdError {
			get {
				const string __id = "KBD_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("KBD_IN_USE")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret KbdInUse {
			get {
				const string __id = "KBD_IN_USE.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// KMS_ERROR begins the KMS_ run through KMS_USER_CANCELLED. KMS_USER_CANCELLED is distinct
		/// from the plain CANCELLED constant above.
		/// </summary>
		[global::Android.Runtime.Register ("KMS_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret KmsError {
			get {
				const string __id = "KMS_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// KMS_FULL is a constant of this enum, not a count or capacity. Numeric data attached to a
		/// constant is only reachable through Value.
		/// </summary>
		[global::Android.Runtime.Register ("KMS_FULL")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret KmsFull {
			get {
				const string __id = "KMS_FULL.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("KMS_INVALID_CERTIFICATE")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret KmsInvalidCertificate {
			get {
				const string __id = "KMS_INVALID_CERTIFICATE.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("KMS_INVALID_HASH")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret KmsInvalidHash {
			get {
				const string __id = "KMS_INVALID_HASH.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// KMS_INVALID_INDEX is one of several KMS_INVALID_ constants. Each reads its own field, so
		/// a missing Java field breaks only the property that names it.
		/// </summary>
		[global::Android.Runtime.Register ("KMS_INVALID_INDEX")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret KmsInvalidIndex {
			get {
				const string __id = "KMS_INVALID_INDEX.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("KMS_INVALID_KCV")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret KmsInvalidKcv {
			get {
				const string __id = "KMS_INVALID_KCV.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("KMS_INVALID_KEK")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret KmsInvalidKek {
			get {
				const string __id = "KMS_INVALID_KEK.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("KMS_INVALID_KEY")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret KmsInvalidKey {
			get {
				const string __id = "KMS_INVALID_KEY.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("KMS_INVALID_LENGTH")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret KmsInvalidLength {
			get {
				const string __id = "KMS_INVALID_LENGTH.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("KMS_INVALID_MODE")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret KmsInvalidMode {
			get {
				const string __id = "KMS_INVALID_MODE.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("KMS_INVALID_OPERATION")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret KmsInvalidOperation {
			get {
				const string __id = "KMS_INVALID_OPERATION.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// KMS_INVALID_PIN_LEN keeps the Java name's abbreviation as it stands; the managed name
		/// KmsInvalidPinLen is its Pascal-case form.
		/// </summary>
		[global::Android.Runtime.Register ("KMS_INVALID_PIN_LEN")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret KmsInvalidPinLen {
			get {
				const string __id = "KMS_INVALID_PIN_LEN.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("KMS_INVALID_PURPOSE")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret KmsInvalidPurpose {
			get {
				const string __id = "KMS_INVALID_PURPOSE.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("KMS_INVALID_TYPE")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret KmsInvalidType {
			get {
				const string __id = "KMS_INVALID_TYPE.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// KMS_KEY_EXPIRED is separate from AUTH_KEY_EXPIRED above, despite the shared suffix.
		/// </summary>
		[global::Android.Runtime.Register ("KMS_KEY_EXPIRED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret KmsKeyExpired {
			get {
				const string __id = "KMS_KEY_EXPIRED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("KMS_KEY_NOT_UNIQUE")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret KmsKeyNotUnique {
			get {
				const string __id = "KMS_KEY_NOT_UNIQUE.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("KMS_KEY_ON_COOLDOWN")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret KmsKeyOnCooldown {
			get {
				const string __id = "KMS_KEY_ON_COOLDOWN.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// KMS_NULL_PIN is a separate constant from NULL_PARAMETER further down.
		/// </summary>
		[global::Android.Runtime.Register ("KMS_NULL_PIN")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret KmsNullPin {
			get {
				const string __id = "KMS_NULL_PIN.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// KMS_PINMODE_ACTIVE, KMS_PINMODE_INACTIVE and KMS_PINMODE_NO_KEY are three separate
		/// fields; managed names treat PINMODE as one word, Pinmode.
		/// </summary>
		[global::Android.Runtime.Register ("KMS_PINMODE_ACTIVE")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret KmsPinmodeActive {
			get {
				const string __id = "KMS_PINMODE_ACTIVE.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("KMS_PINMODE_INACTIVE")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret KmsPinmodeInactive {
			get {
				const string __id = "KMS_PINMODE_INACTIVE.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("KMS_PINMODE_NO_KEY")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret KmsPinmodeNoKey {
			get {
				const string __id = "KMS_PINMODE_NO_KEY.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// KMS_USER_CANCELLED is the last KMS_ property.
		/// </summary>
		[global::Android.Runtime.Register ("KMS_USER_CANCELLED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret KmsUserCancelled {
			get {
				const string __id = "KMS_USER_CANCELLED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// LCD_ERROR and LCD_FONT_ERROR form the LCD_ pair.
		/// </summary>
		[global::Android.Runtime.Register ("LCD_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret LcdError {
			get {
				const string __id = "LCD_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("LCD_FONT_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret LcdFontError {
			get {
				const string __id = "LCD_FONT_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// LED_BACKLIGHT_ERROR begins the LED_ run through LED_NOT_EXIST. LED_BACKLIGHT_NOT_EXIST
		/// and LED_NOT_EXIST are distinct constants.
		/// </summary>
		[global::Android.Runtime.Register ("LED_BACKLIGHT_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret LedBacklightError {
			get {
				const string __id = "LED_BACKLIGHT_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("LED_BACKLIGHT_NOT_EXIST")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret LedBacklightNotExist {
			get {
				const string __id = "LED_BACKLIGHT_NOT_EXIST.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("LED_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret LedError {
			get {
				const string __id = "LED_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("LED_NOT_EXIST")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret LedNotExist {
			get {
				const string __id = "LED_NOT_EXIST.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// LINUX_ERROR is a standalone constant.
		/// </summary>
		[global::Android.Runtime.Register ("LINUX_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret LinuxError {
			get {
				const string __id = "LINUX_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// MENU_NOT_INITIALIZED is a standalone constant.
		/// </summary>
		[global::Android.Runtime.Register ("MENU_NOT_INITIALIZED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret MenuNotInitialized {
			get {
				const string __id = "MENU_NOT_INITIALIZED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// MIFARE_ERROR begins the MIFARE_ run through MIFARE_PROTECTED. These are separate from
		/// the CL_MF_ constants above.
		/// </summary>
		[global::Android.Runtime.Register ("MIFARE_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret MifareError {
			get {
				const string __id = "MIFARE_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// MIFARE_KEYA_REQUIRED and MIFARE_KEYB_REQUIRED differ by one letter in both the Register
		/// string and the id. A slip there would silently bind the wrong constant rather than fail.
		/// </summary>
		[global::Android.Runtime.Register ("MIFARE_KEYA_REQUIRED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret MifareKeyaRequired {
			get {
				const string __id = "MIFARE_KEYA_REQUIRED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("MIFARE_KEYB_REQUIRED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret MifareKeybRequired {
			get {
				const string __id = "MIFARE_KEYB_REQUIRED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("MIFARE_NOT_FORMATTED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret MifareNotFormatted {
			get {
				const string __id = "MIFARE_NOT_FORMATTED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("MIFARE_PROTECTED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret MifareProtected {
			get {
				const string __id = "MIFARE_PROTECTED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// MODEM_ALREADY_OPEN begins the MODEM_ run through MODEM_TX_BUSY, which follows the same
		/// suffix pattern as the ETH_ run.
		/// </summary>
		[global::Android.Runtime.Register ("MODEM_ALREADY_OPEN")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret ModemAlreadyOpen {
			get {
				const string __id = "MODEM_ALREADY_OPEN.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("MODEM_CMD_FAIL")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret ModemCmdFail {
			get {
				const string __id = "MODEM_CMD_FAIL.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("MODEM_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret ModemError {
			get {
				const string __id = "MODEM_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("MODEM_NOT_ONLINE")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret ModemNotOnline {
			get {
				const string __id = "MODEM_NOT_ONLINE.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("MODEM_NOT_OPEN")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret ModemNotOpen {
			get {
				const string __id = "MODEM_NOT_OPEN.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("MODEM_TX_BUSY")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret ModemTxBusy {
			get {
				const string __id = "MODEM_TX_BUSY.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// MODULE_NOT_FOUND and FUNCTION_NOT_FOUND above are separate constants.
		/// </summary>
		[global::Android.Runtime.Register ("MODULE_NOT_FOUND")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret ModuleNotFound {
			get {
				const string __id = "MODULE_NOT_FOUND.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// MSR_ERROR begins the MSR_ run through MSR_TRACK_ERROR.
		/// </summary>
		[global::Android.Runtime.Register ("MSR_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret MsrError {
			get {
				const string __id = "MSR_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// MSR_NO_SWIPE is read with the same id layout; the wrapper does not treat it differently
		/// from the error constants.
		/// </summary>
		[global::Android.Runtime.Register ("MSR_NO_SWIPE")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret MsrNoSwipe {
			get {
				const string __id = "MSR_NO_SWIPE.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("MSR_TRACK_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret MsrTrackError {
			get {
				const string __id = "MSR_TRACK_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// NET_BINDTODEVICE_FAILED begins the NET_ run through NET_URL_NOT_FOUND. Its managed name
		/// treats BINDTODEVICE as one word, Bindtodevice.
		/// </summary>
		[global::Android.Runtime.Register ("NET_BINDTODEVICE_FAILED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret NetBindtodeviceFailed {
			get {
				const string __id = "NET_BINDTODEVICE_FAILED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NET_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret NetError {
			get {
				const string __id = "NET_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NET_PING_FAILED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret NetPingFailed {
			get {
				const string __id = "NET_PING_FAILED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// NET_SELECTDEFAULTDEVICE_FAILED likewise keeps SELECTDEFAULTDEVICE as one word in both
		/// the Java and managed names.
		/// </summary>
		[global::Android.Runtime.Register ("NET_SELECTDEFAULTDEVICE_FAILED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret NetSelectdefaultdeviceFailed {
			get {
				const string __id = "NET_SELECTDEFAULTDEVICE_FAILED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NET_URL_NOT_FOUND")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret NetUrlNotFound {
			get {
				const string __id = "NET_URL_NOT_FOUND.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// NOT_AVAILABLE and NOT_SUPPORTED are standalone constants, read like the others.
		/// </summary>
		[global::Android.Runtime.Register ("NOT_AVAILABLE")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret NotAvailable {
			get {
				const string __id = "NOT_AVAILABLE.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NOT_SUPPORTED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret NotSupported {
			get {
				const string __id = "NOT_SUPPORTED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// NULL_PARAMETER is an enum constant the Java side returns. Passing null to a method of
		/// this class does not yield it; null handling there is whatever Java does.
		/// </summary>
		[global::Android.Runtime.Register ("NULL_PARAMETER")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret NullParameter {
			get {
				const string __id = "NULL_PARAMETER.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// OK is read exactly like every failure constant, so success checks need an explicit
		/// comparison with this property or with its Value.
		/// </summary>
		[global::Android.Runtime.Register ("OK")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret Ok {
			get {
				// Worked example for the shortest name: the id
				// "OK.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;" splits at its only dot into the
				// field OK and the class descriptor.
				const string __id = "OK.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Each read of Ok wraps a fresh local reference. Keep the property result in a
				// local when testing many return codes against success.
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// OUT_OF_BOUNDS is a standalone constant.
		/// </summary>
		[global::Android.Runtime.Register ("OUT_OF_BOUNDS")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret OutOfBounds {
			get {
				const string __id = "OUT_OF_BOUNDS.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// PENALTY_ACTIVE and PENALTY_ERROR form the PENALTY_ pair.
		/// </summary>
		[global::Android.Runtime.Register ("PENALTY_ACTIVE")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret PenaltyActive {
			get {
				const string __id = "PENALTY_ACTIVE.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PENALTY_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret PenaltyError {
			get {
				const string __id = "PENALTY_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// PKI_CMAC_ERROR begins the PKI_ run through PKI_TR31_BLOCK_ERROR.
		/// </summary>
		[global::Android.Runtime.Register ("PKI_CMAC_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret PkiCmacError {
			get {
				const string __id = "PKI_CMAC_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PKI_CSR_NOT_SIGNED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret PkiCsrNotSigned {
			get {
				const string __id = "PKI_CSR_NOT_SIGNED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PKI_DATE_NOT_FOUND")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret PkiDateNotFound {
			get {
				const string __id = "PKI_DATE_NOT_FOUND.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PKI_DERIVATION_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret PkiDerivationError {
			get {
				const string __id = "PKI_DERIVATION_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PKI_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret PkiError {
			get {
				const string __id = "PKI_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// PKI_INVALID_CERTIFICATE and KMS_INVALID_CERTIFICATE above are separate fields with
		/// separate constants.
		/// </summary>
		[global::Android.Runtime.Register ("PKI_INVALID_CERTIFICATE")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret PkiInvalidCertificate {
			get {
				const string __id = "PKI_INVALID_CERTIFICATE.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PKI_INVALID_CHALLENGE")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret PkiInvalidChallenge {
			get {
				const string __id = "PKI_INVALID_CHALLENGE.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PKI_INVALID_CMAC")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret PkiInvalidCmac {
			get {
				const string __id = "PKI_INVALID_CMAC.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PKI_INVALID_DATE")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret PkiInvalidDate {
			get {
				const string __id = "PKI_INVALID_DATE.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PKI_INVALID_KEY")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret PkiInvalidKey {
			get {
				const string __id = "PKI_INVALID_KEY.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PKI_KBPK_MISSING")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret PkiKbpkMissing {
			get {
				const string __id = "PKI_KBPK_MISSING.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PKI_NO_CA_FOUND")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret PkiNoCaFound {
			get {
				const string __id = "PKI_NO_CA_FOUND.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PKI_NO_CERTIFICATE_FOUND")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret PkiNoCertificateFound {
			get {
				const string __id = "PKI_NO_CERTIFICATE_FOUND.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PKI_NO_CUST_KEY_FOUND")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret PkiNoCustKeyFound {
			get {
				const string __id = "PKI_NO_CUST_KEY_FOUND.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PKI_NO_DEV_KEY_FOUND")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret PkiNoDevKeyFound {
			get {
				const string __id = "PKI_NO_DEV_KEY_FOUND.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// PKI_TR31_BLOCK_ERROR contains digits in its name; the managed form PkiTr31BlockError
		/// keeps them, and the id keeps the Java spelling.
		/// </summary>
		[global::Android.Runtime.Register ("PKI_TR31_BLOCK_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret PkiTr31BlockError {
			get {
				const string __id = "PKI_TR31_BLOCK_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// PLATFORM_ERROR is a standalone constant.
		/// </summary>
		[global::Android.Runtime.Register ("PLATFORM_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret PlatformError {
			get {
				const string __id = "PLATFORM_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// PM_ALREADY_SEALED begins the PM_ run through PM_ULD_FAIL. PM_ALREADY_SEALED and
		/// PM_NOT_SEALED are opposite constants.
		/// </summary>
		[global::Android.Runtime.Register ("PM_ALREADY_SEALED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret PmAlreadySealed {
			get {
				const string __id = "PM_ALREADY_SEALED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PM_AP_NAME_REPEATED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret PmApNameRepeated {
			get {
				const string __id = "PM_AP_NAME_REPEATED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PM_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret PmError {
			get {
				const string __id = "PM_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PM_FULL")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret PmFull {
			get {
				const string __id = "PM_FULL.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PM_INVALID_AP")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret PmInvalidAp {
			get {
				const string __id = "PM_INVALID_AP.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PM_INVALID_FILE")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret PmInvalidFile {
			get {
				const string __id = "PM_INVALID_FILE.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PM_NOT_SEALED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret PmNotSealed {
			get {
				const string __id = "PM_NOT_SEALED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PM_SEAL_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret PmSealError {
			get {
				const string __id = "PM_SEAL_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PM_SIGN_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret PmSignError {
			get {
				const string __id = "PM_SIGN_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// PM_ULD_FAIL is kept exactly as the Java field spells it; the wrapper adds no meaning to
		/// the abbreviation.
		/// </summary>
		[global::Android.Runtime.Register ("PM_ULD_FAIL")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret PmUldFail {
			get {
				const string __id = "PM_ULD_FAIL.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// POWER_BATTERY_BUSY begins the POWER_ run through POWER_NO_EXT_POWER.
		/// </summary>
		[global::Android.Runtime.Register ("POWER_BATTERY_BUSY")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret PowerBatteryBusy {
			get {
				const string __id = "POWER_BATTERY_BUSY.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("POWER_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret PowerError {
			get {
				const string __id = "POWER_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("POWER_NO_BATTERY")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret PowerNoBattery {
			get {
				const string __id = "POWER_NO_BATTERY.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("POWER_NO_EXT_POWER")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret PowerNoExtPower {
			get {
				const string __id = "POWER_NO_EXT_POWER.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// PRNTR_ERROR begins the PRNTR_ run through PRNTR_OUT_OF_PAPER; the managed names keep the
		/// prefix as Prntr.
		/// </summary>
		[global::Android.Runtime.Register ("PRNTR_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret PrntrError {
			get {
				const string __id = "PRNTR_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// PRNTR_FONT_PATH_LEN is separate from LCD_FONT_ERROR above, despite the shared FONT.
		/// </summary>
		[global::Android.Runtime.Register ("PRNTR_FONT_PATH_LEN")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret PrntrFontPathLen {
			get {
				const string __id = "PRNTR_FONT_PATH_LEN.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PRNTR_NOT_READY")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret PrntrNotReady {
			get {
				const string __id = "PRNTR_NOT_READY.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PRNTR_OUT_OF_PAPER")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret PrntrOutOfPaper {
			get {
				const string __id = "PRNTR_OUT_OF_PAPER.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// RS232_BUSY begins the RS232_ run through RS232_NOT_OPEN; the managed names write the
		/// prefix as Rs232.
		/// </summary>
		[global::Android.Runtime.Register ("RS232_BUSY")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret Rs232Busy {
			get {
				const string __id = "RS232_BUSY.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("RS232_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret Rs232Error {
			get {
				const string __id = "RS232_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("RS232_NOT_OPEN")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret Rs232NotOpen {
			get {
				const string __id = "RS232_NOT_OPEN.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// RSA_GEN_FAIL is a standalone constant.
		/// </summary>
		[global::Android.Runtime.Register ("RSA_GEN_FAIL")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret RsaGenFail {
			get {
				const string __id = "RSA_GEN_FAIL.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// SMART_ABSENT begins the SMART_ run through SMART_TA1_NOT_SUPPORTED, each read from its
		/// own field.
		/// </summary>
		[global::Android.Runtime.Register ("SMART_ABSENT")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret SmartAbsent {
			get {
				const string __id = "SMART_ABSENT.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SMART_ATR_TOO_LONG")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret SmartAtrTooLong {
			get {
				const string __id = "SMART_ATR_TOO_LONG.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// SMART_BAD_TS keeps its Java spelling in both the Register string and the id.
		/// </summary>
		[global::Android.Runtime.Register ("SMART_BAD_TS")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret SmartBadTs {
			get {
				const string __id = "SMART_BAD_TS.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SMART_COMM_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret SmartCommError {
			get {
				const string __id = "SMART_COMM_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SMART_DEACTIVATED_PROTOCOL")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret SmartDeactivatedProtocol {
			get {
				const string __id = "SMART_DEACTIVATED_PROTOCOL.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SMART_EDC_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret SmartEdcError {
			get {
				const string __id = "SMART_EDC_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// SMART_ERROR is the general member of the SMART_ run; the specific constants around it
		/// are not equal to it.
		/// </summary>
		[global::Android.Runtime.Register ("SMART_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret SmartError {
			get {
				const string __id = "SMART_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SMART_INVALID_ATR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret SmartInvalidAtr {
			get {
				const string __id = "SMART_INVALID_ATR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SMART_MUTE")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret SmartMute {
			get {
				const string __id = "SMART_MUTE.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SMART_NOT_ACTIVATED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret SmartNotActivated {
			get {
				const string __id = "SMART_NOT_ACTIVATED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SMART_PARITY_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret SmartParityError {
			get {
				const string __id = "SMART_PARITY_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SMART_POWER_FAILED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret SmartPowerFailed {
			get {
				const string __id = "SMART_POWER_FAILED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SMART_PROCEDURE_BYTE_CONFLICT")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret SmartProcedureByteConflict {
			get {
				const string __id = "SMART_PROCEDURE_BYTE_CONFLICT.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SMART_PTS_RESPONSE_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret SmartPtsResponseError {
			get {
				const string __id = "SMART_PTS_RESPONSE_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// SMART_TA1_NOT_SUPPORTED ends the SMART_ run; the digit in TA1 is kept in both names.
		/// </summary>
		[global::Android.Runtime.Register ("SMART_TA1_NOT_SUPPORTED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret SmartTa1NotSupported {
			get {
				const string __id = "SMART_TA1_NOT_SUPPORTED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// SYS_ERROR is a standalone constant.
		/// </summary>
		[global::Android.Runtime.Register ("SYS_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret SysError {
			get {
				const string __id = "SYS_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TEST_FAIL is a standalone constant.
		/// </summary>
		[global::Android.Runtime.Register ("TEST_FAIL")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret TestFail {
			get {
				const string __id = "TEST_FAIL.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TIMEOUT is a single constant shared by no prefix group; GSM_NETWORK_TIMEOUT above is a
		/// separate one.
		/// </summary>
		[global::Android.Runtime.Register ("TIMEOUT")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret Timeout {
			get {
				const string __id = "TIMEOUT.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// USB_ALREADY_OPEN begins the USB_ run through USB_NOT_OPEN.
		/// </summary>
		[global::Android.Runtime.Register ("USB_ALREADY_OPEN")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret UsbAlreadyOpen {
			get {
				const string __id = "USB_ALREADY_OPEN.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("USB_BUSY")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret UsbBusy {
			get {
				const string __id = "USB_BUSY.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("USB_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret UsbError {
			get {
				const string __id = "USB_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("USB_NOT_OPEN")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret UsbNotOpen {
			get {
				const string __id = "USB_NOT_OPEN.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// UTIL_ERROR is a standalone constant.
		/// </summary>
		[global::Android.Runtime.Register ("UTIL_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret UtilError {
			get {
				const string __id = "UTIL_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// WIFI_CMD_FAIL begins the WIFI_ run, the last group of constants, through
		/// WIFI_SCAN_FAILED.
		/// </summary>
		[global::Android.Runtime.Register ("WIFI_CMD_FAIL")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret WifiCmdFail {
			get {
				const string __id = "WIFI_CMD_FAIL.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("WIFI_CONNECT_FAILED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret WifiConnectFailed {
			get {
				const string __id = "WIFI_CONNECT_FAILED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("WIFI_ERROR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret WifiError {
			get {
				const string __id = "WIFI_ERROR.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("WIFI_INVALID_CONFIG")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret WifiInvalidConfig {
			get {
				const string __id = "WIFI_INVALID_CONFIG.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("WIFI_NOT_OPEN")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret WifiNotOpen {
			get {
				const string __id = "WIFI_NOT_OPEN.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("WIFI_PROCESSING")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret WifiProcessing {
			get {
				const string __id = "WIFI_PROCESSING.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// WIFI_SCAN_FAILED is the last constant property. Any constant added in Java appears here
		/// only if a matching property with the same id pattern is added.
		/// </summary>
		[global::Android.Runtime.Register ("WIFI_SCAN_FAILED")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret WifiScanFailed {
			get {
				const string __id = "WIFI_SCAN_FAILED.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Silences the trimming warning for reading the peer type from _members; the justification
		/// string explains why.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "The class is marked with preserve attribute")]
		internal static new nint class_ref {
			get {
				// Takes the handle of the class reference resolved by _members, so the class is
				// looked up through the same table as every field and method here.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the member table for this class, so inherited binding
		/// code resolves members against GEDI_e_Ret and not against java.lang.Enum.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Same trimming suppression as on class_ref, for the threshold class handle below.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "The class is marked with preserve attribute")]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Suppresses the trimming warning for returning a System.Type that is not statically
		/// annotated.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2077", Justification = "The class is marked with preserve attribute")]
		protected override global::System.Type ThresholdType {
			// Returns the managed type _members was built with, typeof(GEDI_e_Ret) as passed at
			// the end of the class.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether the wrapper takes over a local
		/// reference or copies one. Being internal, it is used by GetObject when wrapping results,
		/// so callers cannot invent constants that Java does not have.
		/// </summary>
		internal GEDI_e_Ret (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Returns the int that the Java enum attaches to this constant via getValue(). Nothing
		/// here ties it to Ordinal(), which counts Java declaration positions instead.
		/// </summary>
		public unsafe int Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_e_Ret']/method[@name='getValue' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				// The id is method name, dot, JNI signature: "()I" means no parameters and a Java
				// int result.
				const string __id = "getValue.()I";
			
				// Calls getValue on this instance with no arguments, dispatched virtually, so a
				// Java-side override in a constant-specific body would be the one that runs. The
				// Java int arrives as a .NET int of the same width, with no conversion.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				// The value is not cached; every read of Value makes a new JNI call.
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_e_Ret']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("valueOf", "(I)Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;", "")]
		public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret ValueOf (int value)
		{
			// Signature "(I)L...;" means one Java int in and a GEDI_e_Ret reference out. This
			// calls the Java class's own static valueOf(int), not the generic Enum.valueOf.
			const string __id = "valueOf.(I)Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
			// Which constant a given int maps to, and what happens for an int with no match, is
			// decided entirely by the Java method; this wrapper passes the number through and
			// wraps whatever comes back.
			try {
				// One argument slot on the stack for the single Java parameter. It lives only for
				// this call, which is enough because InvokeObjectMethod finishes before returning.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Wraps the int unchanged; for example ValueOf(5) sends 5 to Java as is.
				__args [0] = new JniArgumentValue (value);
				// The returned reference is a new local reference owned by this call until the
				// next line passes it on.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef lets GetObject release the local reference after wrapping,
				// mirroring the constant properties.
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_e_Ret']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;", "")]
		public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret ValueOf (string name)
		{
			// Signature "(Ljava/lang/String;)L...;" selects the valueOf overload that takes a Java
			// string, the standard name lookup every Java enum has.
			const string __id = "valueOf.(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
			// Copies the .NET string into a new Java string and returns a local reference to it.
			// This reference belongs to this method and must be released below.
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			// The name must be the Java constant name, not the managed property name:
			// ValueOf("BT_NOT_PARIED") matches BtNotParied, while ValueOf("BtNotParied") does not.
			// Java's enum valueOf throws IllegalArgumentException for names with no constant, and
			// that surfaces here as a Java exception.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The argument slot holds the Java string reference created above, not the .NET
				// string.
				__args [0] = new JniArgumentValue (native_name);
				// Calls the static valueOf(String) with that one argument; the result is a local
				// reference to the matching constant.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the result through GetObject, which takes over and releases its local
				// reference.
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the Java string in finally, so it is freed whether valueOf returns or
				// throws. Without this, repeated calls would fill the thread's local reference
				// table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_e_Ret']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;", "")]
		public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret[] Values ()
		{
			// Signature "()[L...;" means no parameters and an array of GEDI_e_Ret as the result.
			const string __id = "values.()[Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;";
			
			// Calls Java's static values(), which for a Java enum returns a new array of all
			// constants in declaration order on every call.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the Java array into a new managed GEDI_e_Ret[], wrapping each
			// element, and TransferLocalRef lets it release the array reference. The managed array
			// is therefore the caller's own; changing it does not affect Java or later calls.
			return (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret));
		}

		/// <summary>
		/// The member table shared by every property and method above. It is built from the JNI
		/// class name and typeof(GEDI_e_Ret), and resolves the field and method ids named in each
		/// __id string. As a static readonly field with an initializer, it is set before any static
		/// member first uses it, even though it is declared last.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/enums/GEDI_e_Ret", typeof (GEDI_e_Ret));
	}
}
