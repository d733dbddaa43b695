/*
 * Binds a Java interface that exposes one int through getValue, so an implementing Java object's
 * number can be read through the Value property.
 */
using Android.Runtime;

namespace BR.Com.Cyvinix.Gedi.Interfaces
{
    [Register("br/com/cyvinix/gedi/interfaces/IEnums", "", "BR.Com.Cyvinix.Gedi.Interfaces.IEnumsInvoker")]
    public interface IEnums : IJavaObject
    {
		int Value {
			[global::Android.Runtime.Register ("getValue", "()I", "GetGetValueHandler:BR.Com.Cyvinix.Gedi.Interfaces.IEnumsInvoker, TSG800")]
			get;
		}
	}
}
