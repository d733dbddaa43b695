/*
 * Binds the Java interface br/com/cyvinix/gedi/interfaces/ICRYPT as a managed interface whose
 * every method returns a byte array. Calls on a Java-backed instance go through the ICRYPTInvoker
 * type named in the attribute, which the runtime uses to wrap Java objects of this interface.
 */
using Android.Runtime;

namespace BR.Com.Cyvinix.Gedi.Interfaces
{
    [Register("br/com/cyvinix/gedi/interfaces/ICRYPT", "", "BR.Com.Cyvinix.Gedi.Interfaces.ICRYPTInvoker")]
    public interface ICRYPT : IJavaObject
    {
		/// <summary>
		/// The second Register string is the JNI signature and must match the Java method exactly:
		/// here an enum object and two byte arrays in, and a byte array out. The third string names
		/// the invoker's handler getter, used when Java calls into a managed implementation.
		/// </summary>
		[global::Android.Runtime.Register ("AES", "(Lbr/com/cyvinix/gedi/enums/GEDI_CRYPT_e_Op;[B[B)[B", "GetAES_Lbr_com_cyvinix_gedi_enums_GEDI_CRYPT_e_Op_arrayBarrayBHandler:BR.Com.Cyvinix.Gedi.Interfaces.ICRYPTInvoker, TSG800")]
		byte[] AES (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_CRYPT_e_Op p0, byte[] p1, byte[] p2);

		[global::Android.Runtime.Register ("AESN", "(Lbr/com/cyvinix/gedi/enums/GEDI_CRYPT_e_Op;[B[B[B)[B", "GetAESN_Lbr_com_cyvinix_gedi_enums_GEDI_CRYPT_e_Op_arrayBarrayBarrayBHandler:BR.Com.Cyvinix.Gedi.Interfaces.ICRYPTInvoker, TSG800")]
		byte[] AESN (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_CRYPT_e_Op p0, byte[] p1, byte[] p2, byte[] p3);

		[global::Android.Runtime.Register ("DES", "(Lbr/com/cyvinix/gedi/enums/GEDI_CRYPT_e_Op;[B[B)[B", "GetDES_Lbr_com_cyvinix_gedi_enums_GEDI_CRYPT_e_Op_arrayBarrayBHandler:BR.Com.Cyvinix.Gedi.Interfaces.ICRYPTInvoker, TSG800")]
		byte[] DES (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_CRYPT_e_Op p0, byte[] p1, byte[] p2);

		/// <summary>
		/// The signature (I)[B means one int in and a byte array out.
		/// </summary>
		[global::Android.Runtime.Register ("RNG", "(I)[B", "GetRNG_IHandler:BR.Com.Cyvinix.Gedi.Interfaces.ICRYPTInvoker, TSG800")]
		byte[] RNG (int p0);

		/// <summary>
		/// Unlike AES, AESN and DES, RSA takes no enum argument, only three byte arrays.
		/// </summary>
		[global::Android.Runtime.Register ("RSA", "([B[B[B)[B", "GetRSA_arrayBarrayBarrayBHandler:BR.Com.Cyvinix.Gedi.Interfaces.ICRYPTInvoker, TSG800")]
		byte[] RSA (byte[] p0, byte[] p1, byte[] p2);

		[global::Android.Runtime.Register ("SHA1", "([B)[B", "GetSHA1_arrayBHandler:BR.Com.Cyvinix.Gedi.Interfaces.ICRYPTInvoker, TSG800")]
		byte[] SHA1 (byte[] p0);
	}
}
