/*
 * Binds the Java IINFO interface. Two of its calls read or write a string keyed by a
 * GEDI_INFO_e_ControlNumber value, and the other two take no argument and return a string.
 */
using System;
using Android.Runtime;

namespace BR.Com.Cyvinix.Gedi.Interfaces
{
    [Register("br/com/cyvinix/gedi/interfaces/IINFO", "", "BR.Com.Cyvinix.Gedi.Interfaces.IINFOInvoker")]
    public interface IINFO : IJavaObject
	{
		/// <summary>
		/// The getter's signature takes the enum and returns a string. The setter below takes the
		/// same enum plus a string and returns void, so both signatures must keep the enum's Java
		/// class path in step.
		/// </summary>
		[global::Android.Runtime.Register ("ControlNumberGet", "(Lbr/com/cyvinix/gedi/enums/GEDI_INFO_e_ControlNumber;)Ljava/lang/String;", "GetControlNumberGet_Lbr_com_cyvinix_gedi_enums_GEDI_INFO_e_ControlNumber_Handler:BR.Com.Cyvinix.Gedi.Interfaces.IINFOInvoker, TSG800")]
		string ControlNumberGet (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_ControlNumber p0);

		[global::Android.Runtime.Register ("ControlNumberSet", "(Lbr/com/cyvinix/gedi/enums/GEDI_INFO_e_ControlNumber;Ljava/lang/String;)V", "GetControlNumberSet_Lbr_com_cyvinix_gedi_enums_GEDI_INFO_e_ControlNumber_Ljava_lang_String_Handler:BR.Com.Cyvinix.Gedi.Interfaces.IINFOInvoker, TSG800")]
		void ControlNumberSet (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_INFO_e_ControlNumber p0, string p1);

		[global::Android.Runtime.Register ("FirmwareVersionGet", "()Ljava/lang/String;", "GetFirmwareVersionGetHandler:BR.Com.Cyvinix.Gedi.Interfaces.IINFOInvoker, TSG800")]
		string FirmwareVersionGet ();

		[global::Android.Runtime.Register ("ProcessorIDGet", "()Ljava/lang/String;", "GetProcessorIDGetHandler:BR.Com.Cyvinix.Gedi.Interfaces.IINFOInvoker, TSG800")]
		string ProcessorIDGet ();
	}
}
