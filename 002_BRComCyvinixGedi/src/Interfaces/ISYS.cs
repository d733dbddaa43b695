/*
 * Binds the Java ISYS interface, which has one call, SecuritySetup, that takes two ints (signature
 * (II)V) and returns nothing.
 */
using Android.Runtime;

namespace BR.Com.Cyvinix.Gedi.Interfaces
{
    [Register("br/com/cyvinix/gedi/interfaces/ISYS", "", "BR.Com.Cyvinix.Gedi.Interfaces.ISYSInvoker")]
    public interface ISYS : IJavaObject
    {
		[global::Android.Runtime.Register ("SecuritySetup", "(II)V", "GetSecuritySetup_IIHandler:BR.Com.Cyvinix.Gedi.Interfaces.ISYSInvoker, TSG800")]
		void SecuritySetup (int p0, int p1);
	}
}
