/*
 * Binds the Java class ThreadPoolManager. Instance calls the static getInstance on every read and
 * wraps the returned object, while ExecuteTask hands a Runnable to the Java executeTask. In the
 * other direction, the delegate from GetExecuteTask_Ljava_lang_Runnable_Handler lets Java call
 * back into managed ExecuteTask, after n_ExecuteTask_Ljava_lang_Runnable_ looks up the managed
 * peers for the receiver and its argument.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;


namespace BR.Com.Cyvinix.Gedi.Impl {
	// Metadata.xml XPath class reference: path="/api/package[@name='br.com.cyvinix.gedi.impl']/class[@name='ThreadPoolManager']"
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/impl/ThreadPoolManager", DoNotGenerateAcw=true)]
	public class ThreadPoolManager : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/impl/ThreadPoolManager", typeof (ThreadPoolManager));
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ThreadPoolManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Callback delegate for executeTask, created on first request and reused afterwards.
		/// </summary>
		static Delegate cb_executeTask_Ljava_lang_Runnable_;
#pragma warning disable 0169
		static Delegate GetExecuteTask_Ljava_lang_Runnable_Handler ()
		{
			if (cb_executeTask_Ljava_lang_Runnable_ == null)
				cb_executeTask_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ExecuteTask_Ljava_lang_Runnable_);
			return cb_executeTask_Ljava_lang_Runnable_;
		}

		static void n_ExecuteTask_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_runnable)
		{
			// DoNotTransfer on both lookups because the Java caller still owns these references.
			var __this = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Impl.ThreadPoolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var runnable = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_runnable, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch, so a managed subclass's ExecuteTask override receives the call.
			__this.ExecuteTask (runnable);
		}
#pragma warning restore 0169

		public static unsafe global::BR.Com.Cyvinix.Gedi.Impl.ThreadPoolManager Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.impl']/class[@name='ThreadPoolManager']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lbr/com/cyvinix/gedi/impl/ThreadPoolManager;", "GetGetInstanceHandler")]
			get {
				// Calls getInstance on each read rather than caching the peer on the managed side.
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Impl.ThreadPoolManager> (_members.StaticMethods.InvokeObjectMethod ("getInstance.()Lbr/com/cyvinix/gedi/impl/ThreadPoolManager;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.impl']/class[@name='ThreadPoolManager']/method[@name='executeTask' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
		[Register ("executeTask", "(Ljava/lang/Runnable;)V", "GetExecuteTask_Ljava_lang_Runnable_Handler")]
		public virtual unsafe void ExecuteTask (global::Java.Lang.IRunnable runnable)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null runnable is sent as a null Java reference; otherwise the peer's existing
			// handle is passed.
			__args [0] = new JniArgumentValue (runnable == null ? IntPtr.Zero : ((global::Java.Lang.Object) runnable).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("executeTask.(Ljava/lang/Runnable;)V", this, __args);
			// Only the raw handle went to Java, so this keeps the managed runnable from being
			// collected before the Java call returns.
			GC.KeepAlive (runnable);
		}

	}
}
