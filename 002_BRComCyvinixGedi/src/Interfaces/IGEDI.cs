/*
 * Binds the Java root interface br/com/cyvinix/gedi/interfaces/IGEDI, from which the other bound
 * interfaces are reached. Each read-only property maps to a Java getter such as getAUDIO and
 * returns another Java-backed interface. A caller holds one IGEDI and reads, for example, CRYPT or
 * KBD to reach the matching calls. Two plain methods, EnterEng and VersionGet, sit beside the
 * properties.
 */
using System;
using Android.Runtime;

namespace BR.Com.Cyvinix.Gedi.Interfaces
{
    [Register("br/com/cyvinix/gedi/interfaces/IGEDI", "", "BR.Com.Cyvinix.Gedi.Interfaces.IGEDIInvoker")]
    public interface IGEDI : IJavaObject
    {
		/// <summary>
		/// For a property, Register goes on the get accessor rather than on the property, because
		/// the Java side has only the getAUDIO method. The signature ()L...; says the getter takes
		/// nothing and returns an object of the named Java interface.
		/// </summary>
		IAUDIO AUDIO {
			[global::Android.Runtime.Register ("getAUDIO", "()Lbr/com/cyvinix/gedi/interfaces/IAUDIO;", "GetGetAUDIOHandler:BR.Com.Cyvinix.Gedi.Interfaces.IGEDIInvoker, TSG800")]
			get;
		}

		ICL CL {
			[global::Android.Runtime.Register ("getCL", "()Lbr/com/cyvinix/gedi/interfaces/ICL;", "GetGetCLHandler:BR.Com.Cyvinix.Gedi.Interfaces.IGEDIInvoker, TSG800")]
			get;
		}

		ICLOCK CLOCK {
			[global::Android.Runtime.Register ("getCLOCK", "()Lbr/com/cyvinix/gedi/interfaces/ICLOCK;", "GetGetCLOCKHandler:BR.Com.Cyvinix.Gedi.Interfaces.IGEDIInvoker, TSG800")]
			get;
		}

		ICRYPT CRYPT {
			[global::Android.Runtime.Register ("getCRYPT", "()Lbr/com/cyvinix/gedi/interfaces/ICRYPT;", "GetGetCRYPTHandler:BR.Com.Cyvinix.Gedi.Interfaces.IGEDIInvoker, TSG800")]
			get;
		}

		IINFO INFO {
			[global::Android.Runtime.Register ("getINFO", "()Lbr/com/cyvinix/gedi/interfaces/IINFO;", "GetGetINFOHandler:BR.Com.Cyvinix.Gedi.Interfaces.IGEDIInvoker, TSG800")]
			get;
		}

		IKBD KBD {
			[global::Android.Runtime.Register ("getKBD", "()Lbr/com/cyvinix/gedi/interfaces/IKBD;", "GetGetKBDHandler:BR.Com.Cyvinix.Gedi.Interfaces.IGEDIInvoker, TSG800")]
			get;
		}

		IKMS KMS {
			[global::Android.Runtime.Register ("getKMS", "()Lbr/com/cyvinix/gedi/interfaces/IKMS;", "GetGetKMSHandler:BR.Com.Cyvinix.Gedi.Interfaces.IGEDIInvoker, TSG800")]
			get;
		}

		ILED LED {
			[global::Android.Runtime.Register ("getLED", "()Lbr/com/cyvinix/gedi/interfaces/ILED;", "GetGetLEDHandler:BR.Com.Cyvinix.Gedi.Interfaces.IGEDIInvoker, TSG800")]
			get;
		}

		IMSR MSR {
			[global::Android.Runtime.Register ("getMSR", "()Lbr/com/cyvinix/gedi/interfaces/IMSR;", "GetGetMSRHandler:BR.Com.Cyvinix.Gedi.Interfaces.IGEDIInvoker, TSG800")]
			get;
		}

		IPM PM {
			[global::Android.Runtime.Register ("getPM", "()Lbr/com/cyvinix/gedi/interfaces/IPM;", "GetGetPMHandler:BR.Com.Cyvinix.Gedi.Interfaces.IGEDIInvoker, TSG800")]
			get;
		}

		IPRNTR PRNTR {
			[global::Android.Runtime.Register ("getPRNTR", "()Lbr/com/cyvinix/gedi/interfaces/IPRNTR;", "GetGetPRNTRHandler:BR.Com.Cyvinix.Gedi.Interfaces.IGEDIInvoker, TSG800")]
			get;
		}

		ISMART SMART {
			[global::Android.Runtime.Register ("getSMART", "()Lbr/com/cyvinix/gedi/interfaces/ISMART;", "GetGetSMARTHandler:BR.Com.Cyvinix.Gedi.Interfaces.IGEDIInvoker, TSG800")]
			get;
		}

		ISYS SYS {
			[global::Android.Runtime.Register ("getSYS", "()Lbr/com/cyvinix/gedi/interfaces/ISYS;", "GetGetSYSHandler:BR.Com.Cyvinix.Gedi.Interfaces.IGEDIInvoker, TSG800")]
			get;
		}

		/// <summary>
		/// The signature (Ljava/lang/String;)V means the method takes one Java string and returns
		/// nothing, so the managed string argument is passed across as a Java string.
		/// </summary>
		[global::Android.Runtime.Register ("EnterEng", "(Ljava/lang/String;)V", "GetEnterEng_Ljava_lang_String_Handler:BR.Com.Cyvinix.Gedi.Interfaces.IGEDIInvoker, TSG800")]
		void EnterEng (string p0);

		/// <summary>
		/// The signature ()Ljava/lang/String; means no arguments, and the Java string it returns
		/// comes back as a managed string.
		/// </summary>
		[global::Android.Runtime.Register ("VersionGet", "()Ljava/lang/String;", "GetVersionGetHandler:BR.Com.Cyvinix.Gedi.Interfaces.IGEDIInvoker, TSG800")]
		string VersionGet ();
	}
}
