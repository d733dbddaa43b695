/*
 * Mirrors the integer result codes of the Java class GEDI_RET as C# constants, each bound by name
 * to its Java field. Ok is 0. Every other code is either a small general code from 1 to 11 or a
 * member of a family whose base code ends in 00, such as FsError 10400 followed by 10401 to 10406.
 * Constants are listed in alphabetical order of their Java names, so codes of one family can sit
 * far from their numeric neighbours. Code outside the assembly cannot create either class, and the
 * obsolete alias only inherits the constants.
 */
using System;
using Android.Runtime;

namespace BR.Com.Cyvinix.Gedi {

	/// <summary>
	/// DoNotGenerateAcw means no Java wrapper class is generated and the binding maps onto the
	/// existing Java class, so every value here has to equal its Java field.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("br/com/cyvinix/gedi/GEDI_RET", DoNotGenerateAcw=true)]
	public abstract class GEDI_RET : global::Java.Lang.Object {

		/// <summary>
		/// Codes 1 to 11 form a contiguous block of general results; for example, BufferNotEnough 8
		/// sits between CouldNotAllocateMemory 7 and OutOfBounds 9.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("BUFFER_NOT_ENOUGH")]
		public const int BufferNotEnough = (int) 8;

		/// <summary>
		/// Cancelled 6 is a general code, distinct from the family-specific KmsUserCancelled 12214.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("CANCELLED")]
		public const int Cancelled = (int) 6;

		/// <summary>
		/// The only code in the 10200 family; no more specific clock code follows it.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("CLOCK_ERROR")]
		public const int ClockError = (int) 10200;

		/// <summary>
		/// The CL family runs from 11600 to 11606 with ClError as its base; ClByteError 11604 lies
		/// between ClProtocolError 11603 and ClSn 11605.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("CL_BYTE_ERROR")]
		public const int ClByteError = (int) 11604;

		[global::Android.Runtime.RegisterAttribute ("CL_COLLISION")]
		public const int ClCollision = (int) 11602;

		[global::Android.Runtime.RegisterAttribute ("CL_CRC_ERROR")]
		public const int ClCrcError = (int) 11606;

		[global::Android.Runtime.RegisterAttribute ("CL_ERROR")]
		public const int ClError = (int) 11600;

		[global::Android.Runtime.RegisterAttribute ("CL_NO_RESPONSE")]
		public const int ClNoResponse = (int) 11601;

		[global::Android.Runtime.RegisterAttribute ("CL_PROTOCOL_ERROR")]
		public const int ClProtocolError = (int) 11603;

		[global::Android.Runtime.RegisterAttribute ("CL_SN")]
		public const int ClSn = (int) 11605;

		[global::Android.Runtime.RegisterAttribute ("COULD_NOT_ALLOCATE_MEMORY")]
		public const int CouldNotAllocateMemory = (int) 7;

		/// <summary>
		/// CryptError 10300 is the base of a two-member family whose other member, RsaGenFail
		/// 10301, appears much further down under R.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("CRYPT_ERROR")]
		public const int CryptError = (int) 10300;

		/// <summary>
		/// EndOfList 10 and NotSupported 11 close the general block; no code lies between 11 and
		/// 10000.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("END_OF_LIST")]
		public const int EndOfList = (int) 10;

		/// <summary>
		/// The FS family runs from 10400 to 10406 with FsError as its base, so a result of 10403 is
		/// FsAccessDenied.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("FS_ACCESS_DENIED")]
		public const int FsAccessDenied = (int) 10403;

		[global::Android.Runtime.RegisterAttribute ("FS_ALREADY_EXIST")]
		public const int FsAlreadyExist = (int) 10404;

		[global::Android.Runtime.RegisterAttribute ("FS_EOF")]
		public const int FsEof = (int) 10406;

		[global::Android.Runtime.RegisterAttribute ("FS_ERROR")]
		public const int FsError = (int) 10400;

		[global::Android.Runtime.RegisterAttribute ("FS_INVALID_HANDLE")]
		public const int FsInvalidHandle = (int) 10401;

		[global::Android.Runtime.RegisterAttribute ("FS_INVALID_NAME")]
		public const int FsInvalidName = (int) 10402;

		[global::Android.Runtime.RegisterAttribute ("FS_NOT_EXIST")]
		public const int FsNotExist = (int) 10405;

		[global::Android.Runtime.RegisterAttribute ("FUNCTION_NOT_FOUND")]
		public const int FunctionNotFound = (int) 1;

		/// <summary>
		/// InfoError 10500 stands alone in its hundred, like ClockError and SysError.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("INFO_ERROR")]
		public const int InfoError = (int) 10500;

		[global::Android.Runtime.RegisterAttribute ("INVALID_PARAMETER")]
		public const int InvalidParameter = (int) 4;

		/// <summary>
		/// The KMS family is the largest, running from 12200 to 12221 with no gaps; KmsFull 12221
		/// is its highest code, though it is listed second.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("KMS_ERROR")]
		public const int KmsError = (int) 12200;

		[global::Android.Runtime.RegisterAttribute ("KMS_FULL")]
		public const int KmsFull = (int) 12221;

		[global::Android.Runtime.RegisterAttribute ("KMS_INVALID_CERTIFICATE")]
		public const int KmsInvalidCertificate = (int) 12209;

		[global::Android.Runtime.RegisterAttribute ("KMS_INVALID_HASH")]
		public const int KmsInvalidHash = (int) 12210;

		[global::Android.Runtime.RegisterAttribute ("KMS_INVALID_INDEX")]
		public const int KmsInvalidIndex = (int) 12206;

		[global::Android.Runtime.RegisterAttribute ("KMS_INVALID_KCV")]
		public const int KmsInvalidKcv = (int) 12208;

		[global::Android.Runtime.RegisterAttribute ("KMS_INVALID_KEK")]
		public const int KmsInvalidKek = (int) 12220;

		[global::Android.Runtime.RegisterAttribute ("KMS_INVALID_KEY")]
		public const int KmsInvalidKey = (int) 12202;

		[global::Android.Runtime.RegisterAttribute ("KMS_INVALID_LENGTH")]
		public const int KmsInvalidLength = (int) 12203;

		[global::Android.Runtime.RegisterAttribute ("KMS_INVALID_MODE")]
		public const int KmsInvalidMode = (int) 12207;

		[global::Android.Runtime.RegisterAttribute ("KMS_INVALID_OPERATION")]
		public const int KmsInvalidOperation = (int) 12201;

		[global::Android.Runtime.RegisterAttribute ("KMS_INVALID_PIN_LEN")]
		public const int KmsInvalidPinLen = (int) 12216;

		[global::Android.Runtime.RegisterAttribute ("KMS_INVALID_PURPOSE")]
		public const int KmsInvalidPurpose = (int) 12204;

		[global::Android.Runtime.RegisterAttribute ("KMS_INVALID_TYPE")]
		public const int KmsInvalidType = (int) 12205;

		[global::Android.Runtime.RegisterAttribute ("KMS_KEY_EXPIRED")]
		public const int KmsKeyExpired = (int) 12213;

		[global::Android.Runtime.RegisterAttribute ("KMS_KEY_NOT_UNIQUE")]
		public const int KmsKeyNotUnique = (int) 12211;

		[global::Android.Runtime.RegisterAttribute ("KMS_KEY_ON_COOLDOWN")]
		public const int KmsKeyOnCooldown = (int) 12212;

		[global::Android.Runtime.RegisterAttribute ("KMS_NULL_PIN")]
		public const int KmsNullPin = (int) 12215;

		[global::Android.Runtime.RegisterAttribute ("KMS_PINMODE_ACTIVE")]
		public const int KmsPinmodeActive = (int) 12217;

		[global::Android.Runtime.RegisterAttribute ("KMS_PINMODE_INACTIVE")]
		public const int KmsPinmodeInactive = (int) 12218;

		/// <summary>
		/// The three PINMODE codes 12217 to 12219 are consecutive: active, inactive, then no key.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("KMS_PINMODE_NO_KEY")]
		public const int KmsPinmodeNoKey = (int) 12219;

		[global::Android.Runtime.RegisterAttribute ("KMS_USER_CANCELLED")]
		public const int KmsUserCancelled = (int) 12214;

		/// <summary>
		/// The platform family runs from 10000 to 10003: PlatformError as its base, then
		/// ModuleNotFound 10001, NotAvailable 10002 and LinuxError 10003.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("LINUX_ERROR")]
		public const int LinuxError = (int) 10003;

		[global::Android.Runtime.RegisterAttribute ("MODULE_NOT_FOUND")]
		public const int ModuleNotFound = (int) 10001;

		/// <summary>
		/// MSR codes run from 10900 to 10902 with MsrError as their base.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("MSR_ERROR")]
		public const int MsrError = (int) 10900;

		[global::Android.Runtime.RegisterAttribute ("MSR_NO_SWIPE")]
		public const int MsrNoSwipe = (int) 10901;

		[global::Android.Runtime.RegisterAttribute ("MSR_TRACK_ERROR")]
		public const int MsrTrackError = (int) 10902;

		[global::Android.Runtime.RegisterAttribute ("NOT_AVAILABLE")]
		public const int NotAvailable = (int) 10002;

		[global::Android.Runtime.RegisterAttribute ("NOT_SUPPORTED")]
		public const int NotSupported = (int) 11;

		[global::Android.Runtime.RegisterAttribute ("NULL_PARAMETER")]
		public const int NullParameter = (int) 3;

		/// <summary>
		/// This is the only zero code and every other constant here is positive, so a nonzero
		/// result is never Ok.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("OK")]
		public const int Ok = (int) 0;

		[global::Android.Runtime.RegisterAttribute ("OUT_OF_BOUNDS")]
		public const int OutOfBounds = (int) 9;

		[global::Android.Runtime.RegisterAttribute ("PLATFORM_ERROR")]
		public const int PlatformError = (int) 10000;

		[global::Android.Runtime.RegisterAttribute ("PM_ALREADY_SEALED")]
		public const int PmAlreadySealed = (int) 12108;

		[global::Android.Runtime.RegisterAttribute ("PM_AP_NAME_REPEATED")]
		public const int PmApNameRepeated = (int) 12109;

		/// <summary>
		/// The PM family runs from 12100 to 12109 with PmError as its base; for example, 12104 is
		/// PmUldFail.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("PM_ERROR")]
		public const int PmError = (int) 12100;

		[global::Android.Runtime.RegisterAttribute ("PM_FULL")]
		public const int PmFull = (int) 12102;

		[global::Android.Runtime.RegisterAttribute ("PM_INVALID_AP")]
		public const int PmInvalidAp = (int) 12101;

		[global::Android.Runtime.RegisterAttribute ("PM_INVALID_FILE")]
		public const int PmInvalidFile = (int) 12103;

		[global::Android.Runtime.RegisterAttribute ("PM_NOT_SEALED")]
		public const int PmNotSealed = (int) 12107;

		[global::Android.Runtime.RegisterAttribute ("PM_SEAL_ERROR")]
		public const int PmSealError = (int) 12105;

		[global::Android.Runtime.RegisterAttribute ("PM_SIGN_ERROR")]
		public const int PmSignError = (int) 12106;

		[global::Android.Runtime.RegisterAttribute ("PM_ULD_FAIL")]
		public const int PmUldFail = (int) 12104;

		/// <summary>
		/// RsaGenFail belongs to the 10300 family of CryptError, despite its place in the list.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("RSA_GEN_FAIL")]
		public const int RsaGenFail = (int) 10301;

		/// <summary>
		/// SMART codes run from 11300 to 11314 with SmartError as their base; a result of 11309 is
		/// SmartInvalidAtr.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("SMART_ABSENT")]
		public const int SmartAbsent = (int) 11301;

		[global::Android.Runtime.RegisterAttribute ("SMART_ATR_TOO_LONG")]
		public const int SmartAtrTooLong = (int) 11308;

		[global::Android.Runtime.RegisterAttribute ("SMART_BAD_TS")]
		public const int SmartBadTs = (int) 11307;

		[global::Android.Runtime.RegisterAttribute ("SMART_COMM_ERROR")]
		public const int SmartCommError = (int) 11302;

		[global::Android.Runtime.RegisterAttribute ("SMART_DEACTIVATED_PROTOCOL")]
		public const int SmartDeactivatedProtocol = (int) 11306;

		[global::Android.Runtime.RegisterAttribute ("SMART_EDC_ERROR")]
		public const int SmartEdcError = (int) 11305;

		[global::Android.Runtime.RegisterAttribute ("SMART_ERROR")]
		public const int SmartError = (int) 11300;

		[global::Android.Runtime.RegisterAttribute ("SMART_INVALID_ATR")]
		public const int SmartInvalidAtr = (int) 11309;

		[global::Android.Runtime.RegisterAttribute ("SMART_MUTE")]
		public const int SmartMute = (int) 11303;

		[global::Android.Runtime.RegisterAttribute ("SMART_NOT_ACTIVATED")]
		public const int SmartNotActivated = (int) 11314;

		[global::Android.Runtime.RegisterAttribute ("SMART_PARITY_ERROR")]
		public const int SmartParityError = (int) 11304;

		[global::Android.Runtime.RegisterAttribute ("SMART_POWER_FAILED")]
		public const int SmartPowerFailed = (int) 11313;

		[global::Android.Runtime.RegisterAttribute ("SMART_PROCEDURE_BYTE_CONFLICT")]
		public const int SmartProcedureByteConflict = (int) 11312;

		[global::Android.Runtime.RegisterAttribute ("SMART_PTS_RESPONSE_ERROR")]
		public const int SmartPtsResponseError = (int) 11311;

		[global::Android.Runtime.RegisterAttribute ("SMART_TA1_NOT_SUPPORTED")]
		public const int SmartTa1NotSupported = (int) 11310;

		/// <summary>
		/// SysError 11400 stands alone in its hundred, between the SMART and CL families.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("SYS_ERROR")]
		public const int SysError = (int) 11400;

		[global::Android.Runtime.RegisterAttribute ("TEST_FAIL")]
		public const int TestFail = (int) 2;

		/// <summary>
		/// Because these values are consts, they are copied into calling code at compile time, so a
		/// change here only reaches callers after they are rebuilt.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TIMEOUT")]
		public const int Timeout = (int) 5;

		/// <summary>
		/// The constructor is internal, so outside code can neither subclass nor create this type;
		/// it only holds constants.
		/// </summary>
		internal GEDI_RET ()
		{
		}
	}

	/// <summary>
	/// Every constant is reachable through this alias by inheritance, since it derives from
	/// GEDI_RET and maps to the same Java class.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("br/com/cyvinix/gedi/GEDI_RET", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'GEDI_RET' type. This type will be removed in a future release.")]
	public abstract class GEDI_RETConsts : GEDI_RET {
		/// <summary>
		/// The private constructor leaves the alias with no way to be instantiated or extended.
		/// </summary>
		private GEDI_RETConsts ()
		{
		}
	}
}
