/*
 * Binds the Java ILED interface, which has a single Set call that takes a GEDI_LED_e_Id enum and a
 * boolean, signature (...;Z)V, and returns nothing.
 */
using Android.Runtime;

namespace BR.Com.Cyvinix.Gedi.Interfaces
{
    [Register("br/com/cyvinix/gedi/interfaces/ILED", "", "BR.Com.Cyvinix.Gedi.Interfaces.ILEDInvoker")]
    public interface ILED : IJavaObject
    {
		[global::Android.Runtime.Register ("Set", "(Lbr/com/cyvinix/gedi/enums/GEDI_LED_e_Id;Z)V", "GetSet_Lbr_com_cyvinix_gedi_enums_GEDI_LED_e_Id_ZHandler:BR.Com.Cyvinix.Gedi.Interfaces.ILEDInvoker, TSG800")]
		void Set (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_LED_e_Id p0, bool p1);
	}
}
