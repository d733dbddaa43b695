/*
 * Binds the Java IKMS interface, whose methods take GEDI_KMS enums and structs and return structs,
 * byte arrays or a boolean. DUKPTKSNGet, KCVGet and KeyPresenceTest share the same parameter list
 * of two enums and an int, and differ only in their return type. System.Collections.Generic is
 * imported for the IList parameter of CapturePINBlock.
 */
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace BR.Com.Cyvinix.Gedi.Interfaces
{
    [Register("br/com/cyvinix/gedi/interfaces/IKMS", "", "BR.Com.Cyvinix.Gedi.Interfaces.IKMSInvoker")]
    public interface IKMS : IJavaObject
    {
		/// <summary>
		/// The Java side expects a java.util.List, while the managed signature takes
		/// IList&lt;GEDI_KMS_st_PINBlock&gt;, and the binding marshals between the two. Java's List
		/// carries no element type at runtime, so the element type is enforced only on the managed
		/// side.
		/// </summary>
		[global::Android.Runtime.Register ("CapturePINBlock", "(Lbr/com/cyvinix/gedi/structs/GEDI_KMS_st_Control;ZLbr/com/cyvinix/gedi/structs/GEDI_KMS_st_Data;Ljava/util/List;)Lbr/com/cyvinix/gedi/structs/GEDI_KMS_st_CapturePINBlockInfo;", "GetCapturePINBlock_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Control_ZLbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Data_Ljava_util_List_Handler:BR.Com.Cyvinix.Gedi.Interfaces.IKMSInvoker, TSG800")]
		global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_CapturePINBlockInfo CapturePINBlock (global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_Control p0, bool p1, global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_Data p2, IList<global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_PINBlock> p3);

		/// <summary>
		/// This method, KCVGet and KeyPresenceTest have identical JNI parameter lists (enum, enum,
		/// I). A change to that shape must be repeated in each Register string and in each handler
		/// name.
		/// </summary>
		[global::Android.Runtime.Register ("DUKPTKSNGet", "(Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYTYPE;Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYPURPOSE;I)[B", "GetDUKPTKSNGet_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_IHandler:BR.Com.Cyvinix.Gedi.Interfaces.IKMSInvoker, TSG800")]
		byte[] DUKPTKSNGet (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE p0, global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYPURPOSE p1, int p2);

		/// <summary>
		/// EncryptData takes and returns the same GEDI_KMS_st_Data type, which appears twice in the
		/// signature as Lbr/com/cyvinix/gedi/structs/GEDI_KMS_st_Data;.
		/// </summary>
		[global::Android.Runtime.Register ("EncryptData", "(Lbr/com/cyvinix/gedi/structs/GEDI_KMS_st_Data;)Lbr/com/cyvinix/gedi/structs/GEDI_KMS_st_Data;", "GetEncryptData_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_Data_Handler:BR.Com.Cyvinix.Gedi.Interfaces.IKMSInvoker, TSG800")]
		global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_Data EncryptData (global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_Data p0);

		[global::Android.Runtime.Register ("KCVGet", "(Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYTYPE;Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYPURPOSE;I)[B", "GetKCVGet_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_IHandler:BR.Com.Cyvinix.Gedi.Interfaces.IKMSInvoker, TSG800")]
		byte[] KCVGet (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE p0, global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYPURPOSE p1, int p2);

		[global::Android.Runtime.Register ("KeyPresenceTest", "(Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYTYPE;Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYPURPOSE;I)Z", "GetKeyPresenceTest_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYTYPE_Lbr_com_cyvinix_gedi_enums_GEDI_KMS_e_KEYPURPOSE_IHandler:BR.Com.Cyvinix.Gedi.Interfaces.IKMSInvoker, TSG800")]
		bool KeyPresenceTest (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE p0, global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYPURPOSE p1, int p2);

		[global::Android.Runtime.Register ("Reset", "()V", "GetResetHandler:BR.Com.Cyvinix.Gedi.Interfaces.IKMSInvoker, TSG800")]
		void Reset ();

		[global::Android.Runtime.Register ("SavePlainKey", "(Lbr/com/cyvinix/gedi/structs/GEDI_KMS_st_SaveKey;)V", "GetSavePlainKey_Lbr_com_cyvinix_gedi_structs_GEDI_KMS_st_SaveKey_Handler:BR.Com.Cyvinix.Gedi.Interfaces.IKMSInvoker, TSG800")]
		void SavePlainKey (global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KMS_st_SaveKey p0);
	}
}
