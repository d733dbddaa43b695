/*
 * Binds the Java ISMART interface, in which every call takes a GEDI_SMART_e_Slot enum as its first
 * argument. ResetEMV and WarmResetEMV share the same inputs, a slot and a GEDI_SMART_e_Voltage,
 * and the same GEDI_SMART_st_ResetInfo result. SendAPDU exchanges byte arrays, and Status returns
 * a GEDI_SMART_e_Status.
 */
using Android.Runtime;

namespace BR.Com.Cyvinix.Gedi.Interfaces
{
    [Register("br/com/cyvinix/gedi/interfaces/ISMART", "", "BR.Com.Cyvinix.Gedi.Interfaces.ISMARTInvoker")]
    public interface ISMART : IJavaObject
    {
		[global::Android.Runtime.Register ("PowerOff", "(Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Slot;)V", "GetPowerOff_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_Handler:BR.Com.Cyvinix.Gedi.Interfaces.ISMARTInvoker, TSG800")]
		void PowerOff (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Slot p0);

		[global::Android.Runtime.Register ("ResetEMV", "(Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Slot;Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Voltage;)Lbr/com/cyvinix/gedi/structs/GEDI_SMART_st_ResetInfo;", "GetResetEMV_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Voltage_Handler:BR.Com.Cyvinix.Gedi.Interfaces.ISMARTInvoker, TSG800")]
		global::BR.Com.Cyvinix.Gedi.Structs.GEDI_SMART_st_ResetInfo ResetEMV (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Slot p0, global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Voltage p1);

		/// <summary>
		/// SendAPDU's signature is a slot enum plus a byte array in and a byte array out, and both
		/// byte arrays cross JNI as Java byte[] values.
		/// </summary>
		[global::Android.Runtime.Register ("SendAPDU", "(Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Slot;[B)[B", "GetSendAPDU_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_arrayBHandler:BR.Com.Cyvinix.Gedi.Interfaces.ISMARTInvoker, TSG800")]
		byte[] SendAPDU (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Slot p0, byte[] p1);

		[global::Android.Runtime.Register ("Status", "(Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Slot;)Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Status;", "GetStatus_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_Handler:BR.Com.Cyvinix.Gedi.Interfaces.ISMARTInvoker, TSG800")]
		global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Status Status (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Slot p0);

		/// <summary>
		/// This has the same JNI signature as ResetEMV above except for the Java method name, so
		/// the two differ only in which Java method the runtime resolves.
		/// </summary>
		[global::Android.Runtime.Register ("WarmResetEMV", "(Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Slot;Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Voltage;)Lbr/com/cyvinix/gedi/structs/GEDI_SMART_st_ResetInfo;", "GetWarmResetEMV_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Slot_Lbr_com_cyvinix_gedi_enums_GEDI_SMART_e_Voltage_Handler:BR.Com.Cyvinix.Gedi.Interfaces.ISMARTInvoker, TSG800")]
		global::BR.Com.Cyvinix.Gedi.Structs.GEDI_SMART_st_ResetInfo WarmResetEMV (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Slot p0, global::BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Voltage p1);
	}
}
