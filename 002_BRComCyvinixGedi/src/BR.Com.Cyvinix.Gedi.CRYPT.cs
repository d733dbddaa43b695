/*
 * Exposes the Java class br/com/cyvinix/gedi/CRYPT to managed code as an abstract wrapper, and
 * forwards calls named AES, AESN, DES, RNG, RSA and SHA1 over JNI to the Java object. A public
 * method that takes arrays first copies each managed byte array into a new Java array. It then
 * invokes the Java method through the shared _members table and turns any returned Java array into
 * a new byte[]. In a finally block it copies every passed array back, so writes made on the Java
 * side show up in the caller's buffers. Calls also run from Java to managed code: each
 * Get...Handler lazily builds a delegate to an n_ method, which finds the managed object, unpacks
 * the arguments, calls the virtual method and copies the arrays back to Java. Overloads that
 * return byte[] hand back a fresh array, while overloads that return int take a result array to be
 * filled and pass the Java int through unchanged.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BR.Com.Cyvinix.Gedi
{
	/// <summary>
	/// Ties this managed type to the Java class name. DoNotGenerateAcw=true marks that Java class
	/// as already existing, so no Java counterpart is built for this type itself.
	/// </summary>
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/CRYPT", DoNotGenerateAcw=true)]
	public abstract class CRYPT : global::Java.Lang.Object, global::BR.Com.Cyvinix.Gedi.Interfaces.ICRYPT {
		/// <summary>
		/// One table shared by every call in this class. It resolves and caches the Java class
		/// reference and the method IDs, which are looked up by keys of the form name.signature. It
		/// also records CRYPT as the managed peer type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/CRYPT", typeof (CRYPT));

		/// <summary>
		/// Raw JNI handle of the Java class, read from _members. It is a class reference, not an
		/// instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared table makes the base Java.Lang.Object resolve members against this
		/// Java class rather than its own.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper was
		/// written for. The base type compares against them when it decides how to dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object handle that already exists, as when a Java reference crosses into
		/// managed code. transfer says whether this wrapper takes over the reference or leaves it
		/// with the caller.
		/// </summary>
		protected CRYPT (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of the three-argument AES. It stays null until
		/// its handler is first requested.
		/// </summary>
		static Delegate cb_AES_Lbr_com_cyvinix_gedi_enums_GEDI_CRYPT_e_Op_arrayBarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on AES(operation, abKey, abData). It
		/// wraps n_AES in a delegate through JNINativeWrapper.CreateDelegate, so a managed
		/// exception is handed back to Java instead of escaping across JNI. The delegate is cached
		/// on first request and reused after that.
		/// </summary>
		static Delegate GetAES_Lbr_com_cyvinix_gedi_enums_GEDI_CRYPT_e_Op_arrayBarrayBHandler ()
		{
			if (cb_AES_Lbr_com_cyvinix_gedi_enums_GEDI_CRYPT_e_Op_arrayBarrayB == null)
				cb_AES_Lbr_com_cyvinix_gedi_enums_GEDI_CRYPT_e_Op_arrayBarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AES_Lbr_com_cyvinix_gedi_enums_GEDI_CRYPT_e_Op_arrayBarrayB);
			return cb_AES_Lbr_com_cyvinix_gedi_enums_GEDI_CRYPT_e_Op_arrayBarrayB;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides this AES. The first two IntPtrs are
		/// the JNI environment and the Java this, and the rest are the Java arguments as references
		/// the caller keeps owning, which is why every lookup here uses DoNotTransfer.
		/// </summary>
		static IntPtr n_AES_Lbr_com_cyvinix_gedi_enums_GEDI_CRYPT_e_Op_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_operation, IntPtr native_abKey, IntPtr native_abData)
		{
			global::BR.Com.Cyvinix.Gedi.CRYPT __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.CRYPT> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BR.Com.Cyvinix.Gedi.Enums.GEDI_CRYPT_e_Op operation = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_CRYPT_e_Op> (native_operation, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java array contents into a new managed byte[], so the override
			// works on this copy and not on Java memory.
			byte[] abKey = (byte[]) JNIEnv.GetArray (native_abKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] abData = (byte[]) JNIEnv.GetArray (native_abData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// NewArray builds a new Java array from the byte[] the override returned, and its
			// handle becomes the Java return value.
			var __ret = JNIEnv.NewArray (__this.AES (operation, abKey, abData));
			// Writes the managed copies back into the caller's Java arrays, so any change the
			// override made to abKey or abData is seen on the Java side. The copy is skipped when
			// the managed array is null.
			if (abKey != null)
				JNIEnv.CopyArray (abKey, native_abKey);
			if (abData != null)
				JNIEnv.CopyArray (abData, native_abData);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_AES_Lbr_com_cyvinix_gedi_enums_GEDI_CRYPT_e_Op_arrayBarrayBarrayB;
#pragma warning disable 0169
		/// <summary>
		/// The Func type gives the native shape: six IntPtr inputs (environment, this, operation,
		/// abKey, abData, abResult) and an int return.
		/// </summary>
		static Delegate GetAES_Lbr_com_cyvinix_gedi_enums_GEDI_CRYPT_e_Op_arrayBarrayBarrayBHandler ()
		{
			if (cb_AES_Lbr_com_cyvinix_gedi_enums_GEDI_CRYPT_e_Op_arrayBarrayBarrayB == null)
				cb_AES_Lbr_com_cyvinix_gedi_enums_GEDI_CRYPT_e_Op_arrayBarrayBarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>) n_AES_Lbr_com_cyvinix_gedi_enums_GEDI_CRYPT_e_Op_arrayBarrayBarrayB);
			return cb_AES_Lbr_com_cyvinix_gedi_enums_GEDI_CRYPT_e_Op_arrayBarrayBarrayB;
		}

		/// <summary>
		/// Follows the same pattern as the three-argument n_AES with abResult added. Bytes the
		/// override writes into abResult reach Java only through the copy-back at the end, and the
		/// int result passes through untouched.
		/// </summary>
		static int n_AES_Lbr_com_cyvinix_gedi_enums_GEDI_CRYPT_e_Op_arrayBarrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_operation, IntPtr native_abKey, IntPtr native_abData, IntPtr native_abResult)
		{
			global::BR.Com.Cyvinix.Gedi.CRYPT __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.CRYPT> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BR.Com.Cyvinix.Gedi.Enums.GEDI_CRYPT_e_Op operation = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_CRYPT_e_Op> (native_operation, JniHandleOwnership.DoNotTransfer);
			byte[] abKey = (byte[]) JNIEnv.GetArray (native_abKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] abData = (byte[]) JNIEnv.GetArray (native_abData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] abResult = (byte[]) JNIEnv.GetArray (native_abResult, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.AES (operation, abKey, abData, abResult);
			if (abKey != null)
				JNIEnv.CopyArray (abKey, native_abKey);
			if (abData != null)
				JNIEnv.CopyArray (abData, native_abData);
			if (abResult != null)
				JNIEnv.CopyArray (abResult, native_abResult);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_AESN_Lbr_com_cyvinix_gedi_enums_GEDI_CRYPT_e_Op_arrayBarrayBarrayB;
#pragma warning disable 0169
		static Delegate GetAESN_Lbr_com_cyvinix_gedi_enums_GEDI_CRYPT_e_Op_arrayBarrayBarrayBHandler ()
		{
			if (cb_AESN_Lbr_com_cyvinix_gedi_enums_GEDI_CRYPT_e_Op_arrayBarrayBarrayB == null)
				cb_AESN_Lbr_com_cyvinix_gedi_enums_GEDI_CRYPT_e_Op_arrayBarrayBarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AESN_Lbr_com_cyvinix_gedi_enums_GEDI_CRYPT_e_Op_arrayBarrayBarrayB);
			return cb_AESN_Lbr_com_cyvinix_gedi_enums_GEDI_CRYPT_e_Op_arrayBarrayBarrayB;
		}

		/// <summary>
		/// abIV sits between abKey and abData. All three arrays are converted on entry and copied
		/// back after the call in the same order.
		/// </summary>
		static IntPtr n_AESN_Lbr_com_cyvinix_gedi_enums_GEDI_CRYPT_e_Op_arrayBarrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_eOperation, IntPtr native_abKey, IntPtr native_abIV, IntPtr native_abData)
		{
			global::BR.Com.Cyvinix.Gedi.CRYPT __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.CRYPT> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BR.Com.Cyvinix.Gedi.Enums.GEDI_CRYPT_e_Op eOperation = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_CRYPT_e_Op> (native_eOperation, JniHandleOwnership.DoNotTransfer);
			byte[] abKey = (byte[]) JNIEnv.GetArray (native_abKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] abIV = (byte[]) JNIEnv.GetArray (native_abIV, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] abData = (byte[]) JNIEnv.GetArray (native_abData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.AESN (eOperation, abKey, abIV, abData));
			if (abKey != null)
				JNIEnv.CopyArray (abKey, native_abKey);
			if (abIV != null)
				JNIEnv.CopyArray (abIV, native_abIV);
			if (abData != null)
				JNIEnv.CopyArray (abData, native_abData);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_DES_Lbr_com_cyvinix_gedi_enums_GEDI_CRYPT_e_Op_arrayBarrayB;
#pragma warning disable 0169
		static Delegate GetDES_Lbr_com_cyvinix_gedi_enums_GEDI_CRYPT_e_Op_arrayBarrayBHandler ()
		{
			if (cb_DES_Lbr_com_cyvinix_gedi_enums_GEDI_CRYPT_e_Op_arrayBarrayB == null)
				cb_DES_Lbr_com_cyvinix_gedi_enums_GEDI_CRYPT_e_Op_arrayBarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DES_Lbr_com_cyvinix_gedi_enums_GEDI_CRYPT_e_Op_arrayBarrayB);
			return cb_DES_Lbr_com_cyvinix_gedi_enums_GEDI_CRYPT_e_Op_arrayBarrayB;
		}

		/// <summary>
		/// Three-argument DES entry point. It converts arguments, calls the override and copies
		/// arrays back exactly like n_AES; only the target method differs.
		/// </summary>
		static IntPtr n_DES_Lbr_com_cyvinix_gedi_enums_GEDI_CRYPT_e_Op_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_operation, IntPtr native_abKey, IntPtr native_abData)
		{
			global::BR.Com.Cyvinix.Gedi.CRYPT __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.CRYPT> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BR.Com.Cyvinix.Gedi.Enums.GEDI_CRYPT_e_Op operation = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_CRYPT_e_Op> (native_operation, JniHandleOwnership.DoNotTransfer);
			byte[] abKey = (byte[]) JNIEnv.GetArray (native_abKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] abData = (byte[]) JNIEnv.GetArray (native_abData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.DES (operation, abKey, abData));
			if (abKey != null)
				JNIEnv.CopyArray (abKey, native_abKey);
			if (abData != null)
				JNIEnv.CopyArray (abData, native_abData);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_DES_Lbr_com_cyvinix_gedi_enums_GEDI_CRYPT_e_Op_arrayBIIarrayBIIarrayB;
#pragma warning disable 0169
		static Delegate GetDES_Lbr_com_cyvinix_gedi_enums_GEDI_CRYPT_e_Op_arrayBIIarrayBIIarrayBHandler ()
		{
			// The Func type mixes IntPtr and int. Each offset and length pair arrives as a plain
			// int right after its array, making ten inputs in all and an int return.
			if (cb_DES_Lbr_com_cyvinix_gedi_enums_GEDI_CRYPT_e_Op_arrayBIIarrayBIIarrayB == null)
				cb_DES_Lbr_com_cyvinix_gedi_enums_GEDI_CRYPT_e_Op_arrayBIIarrayBIIarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, int, IntPtr, int, int, IntPtr, int>) n_DES_Lbr_com_cyvinix_gedi_enums_GEDI_CRYPT_e_Op_arrayBIIarrayBIIarrayB);
			return cb_DES_Lbr_com_cyvinix_gedi_enums_GEDI_CRYPT_e_Op_arrayBIIarrayBIIarrayB;
		}

		/// <summary>
		/// keyOffset, keyLen, dataOffset and dataLen go straight to the override without checks.
		/// The arrays are still copied whole: with a 24-byte key, keyOffset 8 and keyLen 8, all 24
		/// bytes cross over and back, and only the override decides which slice it reads.
		/// </summary>
		static int n_DES_Lbr_com_cyvinix_gedi_enums_GEDI_CRYPT_e_Op_arrayBIIarrayBIIarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_operation, IntPtr native_key, int keyOffset, int keyLen, IntPtr native_data, int dataOffset, int dataLen, IntPtr native_abResult)
		{
			global::BR.Com.Cyvinix.Gedi.CRYPT __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.CRYPT> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BR.Com.Cyvinix.Gedi.Enums.GEDI_CRYPT_e_Op operation = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_CRYPT_e_Op> (native_operation, JniHandleOwnership.DoNotTransfer);
			byte[] key = (byte[]) JNIEnv.GetArray (native_key, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] abResult = (byte[]) JNIEnv.GetArray (native_abResult, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.DES (operation, key, keyOffset, keyLen, data, dataOffset, dataLen, abResult);
			if (key != null)
				JNIEnv.CopyArray (key, native_key);
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			if (abResult != null)
				JNIEnv.CopyArray (abResult, native_abResult);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_RNG_arrayB;
#pragma warning disable 0169
		static Delegate GetRNG_arrayBHandler ()
		{
			if (cb_RNG_arrayB == null)
				cb_RNG_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_RNG_arrayB);
			return cb_RNG_arrayB;
		}

		/// <summary>
		/// result is an output buffer. The override fills the managed copy, and the copy-back at
		/// the end is what puts those bytes into the Java array.
		/// </summary>
		static int n_RNG_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
		{
			global::BR.Com.Cyvinix.Gedi.CRYPT __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.CRYPT> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] result = (byte[]) JNIEnv.GetArray (native_result, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.RNG (result);
			if (result != null)
				JNIEnv.CopyArray (result, native_result);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_RNG_I;
#pragma warning disable 0169
		static Delegate GetRNG_IHandler ()
		{
			if (cb_RNG_I == null)
				cb_RNG_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_RNG_I);
			return cb_RNG_I;
		}

		/// <summary>
		/// No arrays come in, so there is nothing to copy back. Only the returned byte[] is turned
		/// into a new Java array, whose length is whatever the override returned and not
		/// necessarily uiLen.
		/// </summary>
		static IntPtr n_RNG_I (IntPtr jnienv, IntPtr native__this, int uiLen)
		{
			global::BR.Com.Cyvinix.Gedi.CRYPT __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.CRYPT> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.RNG (uiLen));
		}
#pragma warning restore 0169

		static Delegate cb_RSA_arrayBarrayBarrayB;
#pragma warning disable 0169
		static Delegate GetRSA_arrayBarrayBarrayBHandler ()
		{
			if (cb_RSA_arrayBarrayBarrayB == null)
				cb_RSA_arrayBarrayBarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RSA_arrayBarrayBarrayB);
			return cb_RSA_arrayBarrayBarrayB;
		}

		/// <summary>
		/// Works like n_AES but takes three arrays and no operation argument. abMod, abExp and
		/// abData are each copied in and copied back after the call.
		/// </summary>
		static IntPtr n_RSA_arrayBarrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_abMod, IntPtr native_abExp, IntPtr native_abData)
		{
			global::BR.Com.Cyvinix.Gedi.CRYPT __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.CRYPT> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] abMod = (byte[]) JNIEnv.GetArray (native_abMod, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] abExp = (byte[]) JNIEnv.GetArray (native_abExp, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] abData = (byte[]) JNIEnv.GetArray (native_abData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.RSA (abMod, abExp, abData));
			if (abMod != null)
				JNIEnv.CopyArray (abMod, native_abMod);
			if (abExp != null)
				JNIEnv.CopyArray (abExp, native_abExp);
			if (abData != null)
				JNIEnv.CopyArray (abData, native_abData);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_RSA_arrayBarrayBarrayBarrayB;
#pragma warning disable 0169
		static Delegate GetRSA_arrayBarrayBarrayBarrayBHandler ()
		{
			if (cb_RSA_arrayBarrayBarrayBarrayB == null)
				cb_RSA_arrayBarrayBarrayBarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>) n_RSA_arrayBarrayBarrayBarrayB);
			return cb_RSA_arrayBarrayBarrayBarrayB;
		}

		/// <summary>
		/// Four-array RSA entry point. abResult carries the override's output back to Java through
		/// the final copy, and the int return passes through unchanged.
		/// </summary>
		static int n_RSA_arrayBarrayBarrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_abMod, IntPtr native_abExp, IntPtr native_abData, IntPtr native_abResult)
		{
			global::BR.Com.Cyvinix.Gedi.CRYPT __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.CRYPT> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] abMod = (byte[]) JNIEnv.GetArray (native_abMod, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] abExp = (byte[]) JNIEnv.GetArray (native_abExp, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] abData = (byte[]) JNIEnv.GetArray (native_abData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] abResult = (byte[]) JNIEnv.GetArray (native_abResult, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.RSA (abMod, abExp, abData, abResult);
			if (abMod != null)
				JNIEnv.CopyArray (abMod, native_abMod);
			if (abExp != null)
				JNIEnv.CopyArray (abExp, native_abExp);
			if (abData != null)
				JNIEnv.CopyArray (abData, native_abData);
			if (abResult != null)
				JNIEnv.CopyArray (abResult, native_abResult);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_SHA1_arrayB;
#pragma warning disable 0169
		static Delegate GetSHA1_arrayBHandler ()
		{
			if (cb_SHA1_arrayB == null)
				cb_SHA1_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SHA1_arrayB);
			return cb_SHA1_arrayB;
		}

		/// <summary>
		/// Single-array SHA1 entry point. abData is copied in and back, and the returned byte[]
		/// becomes a new Java array.
		/// </summary>
		static IntPtr n_SHA1_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_abData)
		{
			global::BR.Com.Cyvinix.Gedi.CRYPT __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.CRYPT> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] abData = (byte[]) JNIEnv.GetArray (native_abData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.SHA1 (abData));
			if (abData != null)
				JNIEnv.CopyArray (abData, native_abData);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_SHA1_arrayBarrayB;
#pragma warning disable 0169
		static Delegate GetSHA1_arrayBarrayBHandler ()
		{
			if (cb_SHA1_arrayBarrayB == null)
				cb_SHA1_arrayBarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_SHA1_arrayBarrayB);
			return cb_SHA1_arrayBarrayB;
		}

		/// <summary>
		/// Two-array SHA1 entry point. Whatever the override writes into abResult reaches the Java
		/// caller only through the copy-back.
		/// </summary>
		static int n_SHA1_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_abData, IntPtr native_abResult)
		{
			global::BR.Com.Cyvinix.Gedi.CRYPT __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.CRYPT> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] abData = (byte[]) JNIEnv.GetArray (native_abData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] abResult = (byte[]) JNIEnv.GetArray (native_abResult, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.SHA1 (abData, abResult);
			if (abData != null)
				JNIEnv.CopyArray (abData, native_abData);
			if (abResult != null)
				JNIEnv.CopyArray (abResult, native_abResult);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='CRYPT']/constructor[@name='CRYPT' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CRYPT () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java side already created the object and is building
			// this managed peer for it, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Creates the Java object for GetType(), which is a managed subclass of this abstract
			// class, and returns a local reference to it.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// TransferLocalRef makes this wrapper take over that local reference. The handle is
			// set before FinishCreateInstance, so the new Java object is already tied to this
			// wrapper when construction completes.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction of the Java object, running its no-argument constructor if
			// StartCreateInstance did not.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='CRYPT']/method[@name='AES' and count(parameter)=3 and parameter[1][@type='br.com.cyvinix.gedi.enums.GEDI_CRYPT_e_Op'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
		[Register ("AES", "(Lbr/com/cyvinix/gedi/enums/GEDI_CRYPT_e_Op;[B[B)[B", "GetAES_Lbr_com_cyvinix_gedi_enums_GEDI_CRYPT_e_Op_arrayBarrayBHandler")]
		public virtual unsafe byte[] AES (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_CRYPT_e_Op operation, byte[] abKey, byte[] abData)
		{
			// NewArray copies abKey into a new Java array and returns a local reference, so the
			// Java method works on this copy rather than on the managed buffer.
			var __a0 = JNIEnv.NewArray (abKey);
			var __a1 = JNIEnv.NewArray (abData);
			// The finally block runs the copy-back and the release of both local references even
			// when the Java call throws.
			try {
				// The argument block lives on the stack only for this call. Its slots follow the
				// parameter order in the JNI signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null operation is sent as a Java null; otherwise the handle of its Java object
				// is passed.
				__args [0] = new JniArgumentValue (operation == null ? IntPtr.Zero : ((global::Java.Lang.Object) operation).Handle);
				__args [1] = new JniArgumentValue (__a0);
				__args [2] = new JniArgumentValue (__a1);
				// The key name.signature picks the three-argument Java overload that returns a
				// byte array.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("AES.(Lbr/com/cyvinix/gedi/enums/GEDI_CRYPT_e_Op;[B[B)[B", this, __args);
				// TransferLocalRef lets GetArray copy the returned Java array into a new byte[]
				// and then release that local reference.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Copies whatever the Java method left in its array back into the caller's abKey,
				// then frees the local reference. Both steps are skipped for a null abKey.
				if (abKey != null) {
					JNIEnv.CopyArray (__a0, abKey);
					JNIEnv.DeleteLocalRef (__a0);
				}
				if (abData != null) {
					JNIEnv.CopyArray (__a1, abData);
					JNIEnv.DeleteLocalRef (__a1);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='CRYPT']/method[@name='AES' and count(parameter)=4 and parameter[1][@type='br.com.cyvinix.gedi.enums.GEDI_CRYPT_e_Op'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]'] and parameter[4][@type='byte[]']]"
		[Register ("AES", "(Lbr/com/cyvinix/gedi/enums/GEDI_CRYPT_e_Op;[B[B[B)I", "GetAES_Lbr_com_cyvinix_gedi_enums_GEDI_CRYPT_e_Op_arrayBarrayBarrayBHandler")]
		public virtual unsafe int AES (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_CRYPT_e_Op operation, byte[] abKey, byte[] abData, byte[] abResult)
		{
			// abResult is copied in as well, so whatever it held before the call is visible to the
			// Java method.
			var __a0 = JNIEnv.NewArray (abKey);
			var __a1 = JNIEnv.NewArray (abData);
			var __a2 = JNIEnv.NewArray (abResult);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (operation == null ? IntPtr.Zero : ((global::Java.Lang.Object) operation).Handle);
				__args [1] = new JniArgumentValue (__a0);
				__args [2] = new JniArgumentValue (__a1);
				__args [3] = new JniArgumentValue (__a2);
				// The int from Java is returned as is; its meaning is decided by the Java method.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("AES.(Lbr/com/cyvinix/gedi/enums/GEDI_CRYPT_e_Op;[B[B[B)I", this, __args);
			} finally {
				if (abKey != null) {
					JNIEnv.CopyArray (__a0, abKey);
					JNIEnv.DeleteLocalRef (__a0);
				}
				if (abData != null) {
					JNIEnv.CopyArray (__a1, abData);
					JNIEnv.DeleteLocalRef (__a1);
				}
				// This copy-back is how the bytes Java wrote into its copy of abResult reach the
				// caller. A null abResult receives nothing.
				if (abResult != null) {
					JNIEnv.CopyArray (__a2, abResult);
					JNIEnv.DeleteLocalRef (__a2);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='CRYPT']/method[@name='AESN' and count(parameter)=4 and parameter[1][@type='br.com.cyvinix.gedi.enums.GEDI_CRYPT_e_Op'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]'] and parameter[4][@type='byte[]']]"
		[Register ("AESN", "(Lbr/com/cyvinix/gedi/enums/GEDI_CRYPT_e_Op;[B[B[B)[B", "GetAESN_Lbr_com_cyvinix_gedi_enums_GEDI_CRYPT_e_Op_arrayBarrayBarrayBHandler")]
		public virtual unsafe byte[] AESN (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_CRYPT_e_Op eOperation, byte[] abKey, byte[] abIV, byte[] abData)
		{
			// Follows the flow of the three-argument AES with abIV added. Three Java arrays are
			// created, and each is copied back and released in the finally block.
			var __a0 = JNIEnv.NewArray (abKey);
			var __a1 = JNIEnv.NewArray (abIV);
			var __a2 = JNIEnv.NewArray (abData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (eOperation == null ? IntPtr.Zero : ((global::Java.Lang.Object) eOperation).Handle);
				__args [1] = new JniArgumentValue (__a0);
				__args [2] = new JniArgumentValue (__a1);
				__args [3] = new JniArgumentValue (__a2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("AESN.(Lbr/com/cyvinix/gedi/enums/GEDI_CRYPT_e_Op;[B[B[B)[B", this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (abKey != null) {
					JNIEnv.CopyArray (__a0, abKey);
					JNIEnv.DeleteLocalRef (__a0);
				}
				if (abIV != null) {
					JNIEnv.CopyArray (__a1, abIV);
					JNIEnv.DeleteLocalRef (__a1);
				}
				if (abData != null) {
					JNIEnv.CopyArray (__a2, abData);
					JNIEnv.DeleteLocalRef (__a2);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='CRYPT']/method[@name='DES' and count(parameter)=3 and parameter[1][@type='br.com.cyvinix.gedi.enums.GEDI_CRYPT_e_Op'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
		[Register ("DES", "(Lbr/com/cyvinix/gedi/enums/GEDI_CRYPT_e_Op;[B[B)[B", "GetDES_Lbr_com_cyvinix_gedi_enums_GEDI_CRYPT_e_Op_arrayBarrayBHandler")]
		public virtual unsafe byte[] DES (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_CRYPT_e_Op operation, byte[] abKey, byte[] abData)
		{
			// Marshals its arguments the same way as the three-argument AES; only the Java method
			// name in the key differs.
			var __a0 = JNIEnv.NewArray (abKey);
			var __a1 = JNIEnv.NewArray (abData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (operation == null ? IntPtr.Zero : ((global::Java.Lang.Object) operation).Handle);
				__args [1] = new JniArgumentValue (__a0);
				__args [2] = new JniArgumentValue (__a1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("DES.(Lbr/com/cyvinix/gedi/enums/GEDI_CRYPT_e_Op;[B[B)[B", this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (abKey != null) {
					JNIEnv.CopyArray (__a0, abKey);
					JNIEnv.DeleteLocalRef (__a0);
				}
				if (abData != null) {
					JNIEnv.CopyArray (__a1, abData);
					JNIEnv.DeleteLocalRef (__a1);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='CRYPT']/method[@name='DES' and count(parameter)=8 and parameter[1][@type='br.com.cyvinix.gedi.enums.GEDI_CRYPT_e_Op'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='byte[]'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='byte[]']]"
		[Register ("DES", "(Lbr/com/cyvinix/gedi/enums/GEDI_CRYPT_e_Op;[BII[BII[B)I", "GetDES_Lbr_com_cyvinix_gedi_enums_GEDI_CRYPT_e_Op_arrayBIIarrayBIIarrayBHandler")]
		public virtual unsafe int DES (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_CRYPT_e_Op operation, byte[] key, int keyOffset, int keyLen, byte[] data, int dataOffset, int dataLen, byte[] abResult)
		{
			// Whole arrays are copied. The offsets and lengths travel separately as ints and are
			// not checked against the array sizes here.
			var __a0 = JNIEnv.NewArray (key);
			var __a1 = JNIEnv.NewArray (data);
			var __a2 = JNIEnv.NewArray (abResult);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (operation == null ? IntPtr.Zero : ((global::Java.Lang.Object) operation).Handle);
				__args [1] = new JniArgumentValue (__a0);
				// Each offset and length goes right after its array, matching the [BII groups in
				// the signature.
				__args [2] = new JniArgumentValue (keyOffset);
				__args [3] = new JniArgumentValue (keyLen);
				__args [4] = new JniArgumentValue (__a1);
				__args [5] = new JniArgumentValue (dataOffset);
				__args [6] = new JniArgumentValue (dataLen);
				__args [7] = new JniArgumentValue (__a2);
				// The int result comes back unchanged, and abResult is filled only through the
				// copy-back in the finally block.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("DES.(Lbr/com/cyvinix/gedi/enums/GEDI_CRYPT_e_Op;[BII[BII[B)I", this, __args);
			} finally {
				if (key != null) {
					JNIEnv.CopyArray (__a0, key);
					JNIEnv.DeleteLocalRef (__a0);
				}
				if (data != null) {
					JNIEnv.CopyArray (__a1, data);
					JNIEnv.DeleteLocalRef (__a1);
				}
				if (abResult != null) {
					JNIEnv.CopyArray (__a2, abResult);
					JNIEnv.DeleteLocalRef (__a2);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='CRYPT']/method[@name='RNG' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("RNG", "([B)I", "GetRNG_arrayBHandler")]
		public virtual unsafe int RNG (byte[] result)
		{
			// The caller's result array is an output buffer. Its length limits how many bytes the
			// Java side can write, and the finally block copies those bytes back.
			var __a0 = JNIEnv.NewArray (result);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__a0);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("RNG.([B)I", this, __args);
			} finally {
				if (result != null) {
					JNIEnv.CopyArray (__a0, result);
					JNIEnv.DeleteLocalRef (__a0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='CRYPT']/method[@name='RNG' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("RNG", "(I)[B", "GetRNG_IHandler")]
		public virtual unsafe byte[] RNG (int uiLen)
		{
			// No array goes in, so no try/finally is needed. uiLen is passed as a Java int.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (uiLen);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("RNG.(I)[B", this, __args);
			// The returned Java array becomes a new byte[] whose length is set by the Java method.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='CRYPT']/method[@name='RSA' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
		[Register ("RSA", "([B[B[B)[B", "GetRSA_arrayBarrayBarrayBHandler")]
		public virtual unsafe byte[] RSA (byte[] abMod, byte[] abExp, byte[] abData)
		{
			// Three input arrays and no operation argument. All three are copied back in the
			// finally block, whether or not Java changed them.
			var __a0 = JNIEnv.NewArray (abMod);
			var __a1 = JNIEnv.NewArray (abExp);
			var __a2 = JNIEnv.NewArray (abData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (__a0);
				__args [1] = new JniArgumentValue (__a1);
				__args [2] = new JniArgumentValue (__a2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("RSA.([B[B[B)[B", this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (abMod != null) {
					JNIEnv.CopyArray (__a0, abMod);
					JNIEnv.DeleteLocalRef (__a0);
				}
				if (abExp != null) {
					JNIEnv.CopyArray (__a1, abExp);
					JNIEnv.DeleteLocalRef (__a1);
				}
				if (abData != null) {
					JNIEnv.CopyArray (__a2, abData);
					JNIEnv.DeleteLocalRef (__a2);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='CRYPT']/method[@name='RSA' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]'] and parameter[4][@type='byte[]']]"
		[Register ("RSA", "([B[B[B[B)I", "GetRSA_arrayBarrayBarrayBarrayBHandler")]
		public virtual unsafe int RSA (byte[] abMod, byte[] abExp, byte[] abData, byte[] abResult)
		{
			// Four arrays are created, and abResult is the one whose Java-side contents the caller
			// reads after the call.
			var __a0 = JNIEnv.NewArray (abMod);
			var __a1 = JNIEnv.NewArray (abExp);
			var __a2 = JNIEnv.NewArray (abData);
			var __a3 = JNIEnv.NewArray (abResult);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (__a0);
				__args [1] = new JniArgumentValue (__a1);
				__args [2] = new JniArgumentValue (__a2);
				__args [3] = new JniArgumentValue (__a3);
				// The Java int result is passed through, and abResult gets its bytes only in the
				// finally block below.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("RSA.([B[B[B[B)I", this, __args);
			} finally {
				if (abMod != null) {
					JNIEnv.CopyArray (__a0, abMod);
					JNIEnv.DeleteLocalRef (__a0);
				}
				if (abExp != null) {
					JNIEnv.CopyArray (__a1, abExp);
					JNIEnv.DeleteLocalRef (__a1);
				}
				if (abData != null) {
					JNIEnv.CopyArray (__a2, abData);
					JNIEnv.DeleteLocalRef (__a2);
				}
				if (abResult != null) {
					JNIEnv.CopyArray (__a3, abResult);
					JNIEnv.DeleteLocalRef (__a3);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='CRYPT']/method[@name='SHA1' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("SHA1", "([B)[B", "GetSHA1_arrayBHandler")]
		public virtual unsafe byte[] SHA1 (byte[] abData)
		{
			// abData is the only argument. It is copied in and back, and the method's output is
			// the returned array.
			var __a0 = JNIEnv.NewArray (abData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__a0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("SHA1.([B)[B", this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (abData != null) {
					JNIEnv.CopyArray (__a0, abData);
					JNIEnv.DeleteLocalRef (__a0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='CRYPT']/method[@name='SHA1' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("SHA1", "([B[B)I", "GetSHA1_arrayBarrayBHandler")]
		public virtual unsafe int SHA1 (byte[] abData, byte[] abResult)
		{
			// abResult is copied to Java before the call, and its copy-back after the call is how
			// the Java output reaches the caller.
			var __a0 = JNIEnv.NewArray (abData);
			var __a1 = JNIEnv.NewArray (abResult);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__a0);
				__args [1] = new JniArgumentValue (__a1);
				// The returned int comes straight from the Java method, and the arrays are copied
				// back after it returns.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("SHA1.([B[B)I", this, __args);
			} finally {
				if (abData != null) {
					JNIEnv.CopyArray (__a0, abData);
					JNIEnv.DeleteLocalRef (__a0);
				}
				if (abResult != null) {
					JNIEnv.CopyArray (__a1, abResult);
					JNIEnv.DeleteLocalRef (__a1);
				}
			}
		}
	}
}
