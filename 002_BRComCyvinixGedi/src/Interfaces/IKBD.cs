/*
 * Binds the Java IKBD interface, whose calls take or return the GEDI_KBD_e_Key and
 * GEDI_KBD_e_PowerKeyMode enum types and the GEDI_KBD_st_Info struct, each passed as a Java
 * object.
 */
using Android.Runtime;

namespace BR.Com.Cyvinix.Gedi.Interfaces
{
    [Register("br/com/cyvinix/gedi/interfaces/IKBD", "", "BR.Com.Cyvinix.Gedi.Interfaces.IKBDInvoker")]
    public interface IKBD : IJavaObject
    {
		/// <summary>
		/// The signature (IZ) means an int followed by a Java boolean in, and a GEDI_KBD_e_Key
		/// object out. Scan below has the same return type but takes no arguments.
		/// </summary>
		[global::Android.Runtime.Register ("Get", "(IZ)Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_Key;", "GetGet_IZHandler:BR.Com.Cyvinix.Gedi.Interfaces.IKBDInvoker, TSG800")]
		global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KBD_e_Key Get (int p0, bool p1);

		[global::Android.Runtime.Register ("PowerKeyModeGet", "()Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_PowerKeyMode;", "GetPowerKeyModeGetHandler:BR.Com.Cyvinix.Gedi.Interfaces.IKBDInvoker, TSG800")]
		global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KBD_e_PowerKeyMode PowerKeyModeGet ();

		[global::Android.Runtime.Register ("PowerKeyModeSet", "(Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_PowerKeyMode;)V", "GetPowerKeyModeSet_Lbr_com_cyvinix_gedi_enums_GEDI_KBD_e_PowerKeyMode_Handler:BR.Com.Cyvinix.Gedi.Interfaces.IKBDInvoker, TSG800")]
		void PowerKeyModeSet (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KBD_e_PowerKeyMode p0);

		[global::Android.Runtime.Register ("Scan", "()Lbr/com/cyvinix/gedi/enums/GEDI_KBD_e_Key;", "GetScanHandler:BR.Com.Cyvinix.Gedi.Interfaces.IKBDInvoker, TSG800")]
		global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KBD_e_Key Scan ();

		[global::Android.Runtime.Register ("Set", "(Lbr/com/cyvinix/gedi/structs/GEDI_KBD_st_Info;)V", "GetSet_Lbr_com_cyvinix_gedi_structs_GEDI_KBD_st_Info_Handler:BR.Com.Cyvinix.Gedi.Interfaces.IKBDInvoker, TSG800")]
		void Set (global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KBD_st_Info p0);

		/// <summary>
		/// The signature (ZII)V means a boolean and two ints in and nothing back, so the managed
		/// parameter order must stay bool, int, int.
		/// </summary>
		[global::Android.Runtime.Register ("SoundSet", "(ZII)V", "GetSoundSet_ZIIHandler:BR.Com.Cyvinix.Gedi.Interfaces.IKBDInvoker, TSG800")]
		void SoundSet (bool p0, int p1, int p2);
	}
}
