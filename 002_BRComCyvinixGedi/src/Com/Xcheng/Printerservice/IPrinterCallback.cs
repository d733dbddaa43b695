/*
 * Binds the Java callback interface IPrinterCallback, which is also an Android IInterface, so Java
 * can call OnComplete, OnException and OnLength on a managed implementation through the invoker
 * type named in the attribute.
 */
using System;
using Android.Runtime;

namespace Com.Xcheng.Printerservice
{
    [Register ("com/xcheng/printerservice/IPrinterCallback", "", "Com.Xcheng.Printerservice.IPrinterCallbackInvoker")]
    public interface IPrinterCallback : global::Android.OS.IInterface, global::Android.Runtime.IJavaObject
	{
        [global::Android.Runtime.Register ("onComplete", "()V", "GetOnCompleteHandler:Com.Xcheng.Printerservice.IPrinterCallbackInvoker, TSG800")]
		void OnComplete ();

        [global::Android.Runtime.Register ("onException", "(ILjava/lang/String;)V", "GetOnException_ILjava_lang_String_Handler:Com.Xcheng.Printerservice.IPrinterCallbackInvoker, TSG800")]
		void OnException (int p0, string p1);

        /// <summary>
        /// The signature (JJ)V means two Java longs in and nothing returned, matching the two
        /// managed long parameters.
        /// </summary>
        [global::Android.Runtime.Register ("onLength", "(JJ)V", "GetOnLength_JJHandler:Com.Xcheng.Printerservice.IPrinterCallbackInvoker, TSG800")]
		void OnLength (long p0, long p1);
	}
}
