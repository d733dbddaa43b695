/*
 * Binds the Java IMSR interface, which has two calls that take no arguments. One returns a
 * GEDI_MSR_st_LastErrors struct and the other a GEDI_MSR_st_Tracks struct, each wrapped from the
 * Java object the call returns.
 */
using Android.Runtime;

namespace BR.Com.Cyvinix.Gedi.Interfaces
{
    [Register("br/com/cyvinix/gedi/interfaces/IMSR", "", "BR.Com.Cyvinix.Gedi.Interfaces.IMSRInvoker")]
    public interface IMSR : IJavaObject
    {
		[global::Android.Runtime.Register ("LastErrorGet", "()Lbr/com/cyvinix/gedi/structs/GEDI_MSR_st_LastErrors;", "GetLastErrorGetHandler:BR.Com.Cyvinix.Gedi.Interfaces.IMSRInvoker, TSG800")]
		global::BR.Com.Cyvinix.Gedi.Structs.GEDI_MSR_st_LastErrors LastErrorGet ();

		[global::Android.Runtime.Register ("Read", "()Lbr/com/cyvinix/gedi/structs/GEDI_MSR_st_Tracks;", "GetReadHandler:BR.Com.Cyvinix.Gedi.Interfaces.IMSRInvoker, TSG800")]
		global::BR.Com.Cyvinix.Gedi.Structs.GEDI_MSR_st_Tracks Read ();
	}
}
