using System;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Content;
using Java.Interop;

namespace BR.Com.Cyvinix.Gedi.Impl
{
	/// <summary>
	/// <para>Esta classe contém todos os métodos e constantes que o LED poderá utilizar.</para>
	/// <para>Ela é utilizada para ligar ou desligar os Led's de notificação encontrados em alguns equipamentos.</para>
	/// <para>Declaração de variável:
	/// <br /><code>com.cyvinix.gedi.impl.Led led;</code></para>
	/// <para>Inicialização
	/// <br /><code>led = new com.cyvinix.gedi.impl.Led();</code></para>
	/// </summary>
	/// <remarks>
	/// <para>Esta classe contém todos os métodos e constantes que o LED poderá utilizar.</para>
	/// <para>Ela é utilizada para ligar ou desligar os Led's de notificação encontrados em alguns equipamentos.</para>
	/// <para>Declaração de variável:
	/// <br /><code>com.cyvinix.gedi.impl.Led led;</code></para>
	/// <para>Inicialização
	/// <br /><code>led = new com.cyvinix.gedi.impl.Led();</code></para>
	/// </remarks>
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/impl/Led", DoNotGenerateAcw=true)]
	public class Led : global::BR.Com.Cyvinix.Gedi.LED {

		/// <summary>
		/// Handle of the Java Led class, shared through _members.
		/// </summary>
		internal static IntPtr class_ref {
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

		/// <summary>
		/// Wraps an existing Java Led instance; the transfer value decides ownership of the
		/// reference.
		/// </summary>
		protected Led (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning restore 0169
		[Register (".ctor", "()V", "")]
		public unsafe Led ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when the runtime is creating this object as the peer of an
			// existing Java instance.
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be set before FinishCreateInstance so that callbacks during
			// construction can reach this peer.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The Java class name here must match the Register attribute on Led.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/impl/Led", typeof (Led));
	}
}
