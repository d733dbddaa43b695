/*
 * Adapts the Java listener interface nested in PrinterManager to .NET in both directions.
 * IPrinterManagerListenerImplementor is a Java-visible object whose onServiceConnected raises a
 * managed EventHandler. IPrinterManagerListenerInvoker wraps a Java-implemented listener so that
 * managed code can call it. The interface's Register attribute names the invoker, which the
 * runtime uses to present a Java listener as IPrinterManagerListener.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace BR.Com.Cyvinix.Gedi.Impl
{
    public partial class PrinterManager
	{
		/// <summary>Provides classes Java access to .NET callbacks.</summary>
		[Register ("mono/br/com/cyvinix/gedi/impl/PrinterManager_PrinterManagerListenerImplementor")]
		internal sealed class IPrinterManagerListenerImplementor : global::Java.Lang.Object, global::BR.Com.Cyvinix.Gedi.Impl.PrinterManager.IPrinterManagerListener
		{
			object sender;
			public EventHandler Handler;
			/// <summary>
			/// The base call creates the Java peer through its no-argument constructor. The body
			/// completes construction and stores sender, which is passed to every Handler call.
			/// </summary>
			public IPrinterManagerListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/br/com/cyvinix/gedi/impl/PrinterManager_PrinterManagerListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public void OnServiceConnected ()
			{
				// Handler is read once into a local, so a change to the field between the check
				// and the call cannot cause a null call.
				var __h = Handler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// Returns true when no handler is attached.
			/// </summary>
			internal static bool __IsEmpty (IPrinterManagerListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
		[Register ("br/com/cyvinix/gedi/impl/PrinterManager$PrinterManagerListener", "", "BR.Com.Cyvinix.Gedi.Impl.PrinterManager/IPrinterManagerListenerInvoker")]
		public interface IPrinterManagerListener : IJavaObject {
			[Register ("onServiceConnected", "()V", "GetOnServiceConnectedHandler:BR.Com.Cyvinix.Gedi.Impl.PrinterManager/IPrinterManagerListenerInvoker, TSG800")]
			void OnServiceConnected ();

		}
		[global::Android.Runtime.Register ("br/com/cyvinix/gedi/impl/PrinterManager$PrinterManagerListener", DoNotGenerateAcw=true)]
		internal class IPrinterManagerListenerInvoker : global::Java.Lang.Object, global::BR.Com.Cyvinix.Gedi.Impl.PrinterManager.IPrinterManagerListener {
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("br/com/cyvinix/gedi/impl/PrinterManager$PrinterManagerListener", typeof (IPrinterManagerListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			IntPtr class_ref;

			public static global::BR.Com.Cyvinix.Gedi.Impl.PrinterManager.IPrinterManagerListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Impl.PrinterManager.IPrinterManagerListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects any handle whose Java object is not a PrinterManagerListener by throwing
			/// InvalidCastException with both class names. This happens before the base constructor
			/// takes the handle.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "br.com.cyvinix.gedi.impl.PrinterManager.PrinterManagerListener"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference taken in the constructor. Zeroing it stops a
			/// later Dispose from deleting it again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IPrinterManagerListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The object's own class is kept as a global reference so it outlives this call.
				// The local reference is deleted at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onServiceConnected;
#pragma warning disable 0169
			static Delegate GetOnServiceConnectedHandler ()
			{
				if (cb_onServiceConnected == null)
					cb_onServiceConnected = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnServiceConnected);
				return cb_onServiceConnected;
			}

			static void n_OnServiceConnected (IntPtr jnienv, IntPtr native__this)
			{
				global::BR.Com.Cyvinix.Gedi.Impl.PrinterManager.IPrinterManagerListener __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Impl.PrinterManager.IPrinterManagerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnServiceConnected ();
			}
#pragma warning restore 0169

			IntPtr id_onServiceConnected;
			public void OnServiceConnected ()
			{
				// The method ID is looked up on the first call and cached for this invoker
				// instance.
				if (id_onServiceConnected == IntPtr.Zero)
					id_onServiceConnected = JNIEnv.GetMethodID (class_ref, "onServiceConnected", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onServiceConnected);
			}

		}
	}
}
