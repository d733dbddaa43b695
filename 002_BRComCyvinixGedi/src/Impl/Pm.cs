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
	/// <para>Esta classe contém todos os métodos e constantes utilizados para o controle de Resets e Power Manager.</para>
	/// <para>Declaração da variável
	/// <br /><code>com.cyvinix.gedi.impl.Pm pm;</code></para>
	/// <para>Inicialização
	/// <br /><code>pm = new com.cyvinix.gedi.impl.Pm();</code></para>
	/// </summary>
	/// <remarks>
	/// <para>Esta classe contém todos os métodos e constantes utilizados para o controle de Resets e Power Manager.</para>
	/// <para>Declaração da variável
	/// <br /><code>com.cyvinix.gedi.impl.Pm pm;</code></para>
	/// <para>Inicialização
	/// <br /><code>pm = new com.cyvinix.gedi.impl.Pm();</code></para>
	/// </remarks>
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/impl/Pm", DoNotGenerateAcw=true)]
	public class Pm : global::BR.Com.Cyvinix.Gedi.PM {

		/// <summary>
		/// Handle of the Java Pm class, shared through _members.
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

		protected Pm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning restore 0169
		[Register (".ctor", "()V", "")]
		public unsafe Pm ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when the runtime is creating this object as the peer of an
			// existing Java instance.
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be set before creation finishes so that callbacks can reach this
			// peer.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The Java class name here must match the Register attribute on Pm.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/impl/Pm", typeof (Pm));
	}
}
