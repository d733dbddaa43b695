/*
 * Binds the Java IPM interface, whose three calls return nothing. Two of them take only a string,
 * and the third takes a string with a GEDI_FS_e_Storage enum.
 */
using System;
using Android.Runtime;

namespace BR.Com.Cyvinix.Gedi.Interfaces
{
    [Register("br/com/cyvinix/gedi/interfaces/IPM", "", "BR.Com.Cyvinix.Gedi.Interfaces.IPMInvoker")]
    public interface IPM : IJavaObject
    {
		[global::Android.Runtime.Register ("ApDefaultSet", "(Ljava/lang/String;)V", "GetApDefaultSet_Ljava_lang_String_Handler:BR.Com.Cyvinix.Gedi.Interfaces.IPMInvoker, TSG800")]
		void ApDefaultSet (string p0);

		[global::Android.Runtime.Register ("ApDelete", "(Ljava/lang/String;)V", "GetApDelete_Ljava_lang_String_Handler:BR.Com.Cyvinix.Gedi.Interfaces.IPMInvoker, TSG800")]
		void ApDelete (string p0);

		/// <summary>
		/// The Java signature puts the string before the storage enum, matching the managed
		/// parameters p0 then p1.
		/// </summary>
		[global::Android.Runtime.Register ("UpdateFromFile", "(Ljava/lang/String;Lbr/com/cyvinix/gedi/enums/GEDI_FS_e_Storage;)V", "GetUpdateFromFile_Ljava_lang_String_Lbr_com_cyvinix_gedi_enums_GEDI_FS_e_Storage_Handler:BR.Com.Cyvinix.Gedi.Interfaces.IPMInvoker, TSG800")]
		void UpdateFromFile (string p0, global::BR.Com.Cyvinix.Gedi.Enums.GEDI_FS_e_Storage p1);
	}
}
