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
	/// <para>Esta classe é utilizada para adquirir informações do dispositivo, como o nome, modelo, versões do gedi, kernel, firmware, entre outras.</para>
	/// <para>Declaração da variável:
	/// <para>com.cyvinix.gedi.structs.GEDI_INFO_st_Platform INFO;</para></para>
	/// <para>Atribuição:
	/// <para>INFO = new com.cyvinix.gedi.structs.GEDI_INFO_st_Platform();</para></para>
	/// </summary>
	/// <remarks>
	/// <para>Esta classe é utilizada para adquirir informações do dispositivo, como o nome, modelo, versões do gedi, kernel, firmware, entre outras.</para>
	/// <para>Declaração da variável:
	/// <para>com.cyvinix.gedi.structs.GEDI_INFO_st_Platform INFO;</para></para>
	/// <para>Atribuição:
	/// <para>INFO = new com.cyvinix.gedi.structs.GEDI_INFO_st_Platform();</para></para>
	/// </remarks>
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/impl/Info", DoNotGenerateAcw=true)]
	public class Info : global::BR.Com.Cyvinix.Gedi.INFO {

		/// <summary>
		/// Handle of the Java Info class, shared through _members.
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
		/// Wraps an existing Java Info instance; the transfer value decides ownership of the
		/// reference.
		/// </summary>
		protected Info (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning restore 0169
		[Register (".ctor", "()V", "")]
		public unsafe Info ()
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
		/// The Java class name here must match the Register attribute on the type, or peer lookup
		/// fails.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/impl/Info", typeof (Info));
	}
}
