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
	/// <para>Esta classe contém todos os métodos e constantes que o Teclado poderá utilizar. Poderá ser manipulada a reinicialização do teclado, a leitura e geração de códigos de tecla e o controle de luzes de fundo do teclado. Para habilitar alguns métodos, é necessário obter uma senha de validação com Cyvinix.</para>
	/// <para>Declaração de variável:
	/// <para>com.cyvinix.gedi.impl.Kbd kbd;</para></para>
	/// <para>Inicialização:
	/// <para>kbd = new com.cyvinix.gedi.impl.Kbd();</para></para>
	/// </summary>
	/// <remarks>
	/// <para>Esta classe contém todos os métodos e constantes que o Teclado poderá utilizar. Poderá ser manipulada a reinicialização do teclado, a leitura e geração de códigos de tecla e o controle de luzes de fundo do teclado. Para habilitar alguns métodos, é necessário obter uma senha de validação com Cyvinix.</para>
	/// <para>Declaração de variável:
	/// <para>com.cyvinix.gedi.impl.Kbd kbd;</para></para>
	/// <para>Inicialização:
	/// <para>kbd = new com.cyvinix.gedi.impl.Kbd();</para></para>
	/// </remarks>
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/impl/Kbd", DoNotGenerateAcw=true)]
	public class Kbd : global::BR.Com.Cyvinix.Gedi.KBD {

		/// <summary>
		/// Handle of the Java Kbd class, shared through _members.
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

		protected Kbd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning restore 0169
		[Register (".ctor", "()V", "")]
		public unsafe Kbd ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when the runtime is creating this object as the peer of an
			// existing Java instance.
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be set between start and finish of creation so that construction
			// callbacks can find this peer.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_Set_Lbr_com_cyvinix_gedi_structs_GEDI_KBD_st_Info_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI bridge for Set once and then reuses it. The delegate is kept in a static
		/// field so the native side never calls a collected one.
		/// </summary>
		static Delegate GetSet_Lbr_com_cyvinix_gedi_structs_GEDI_KBD_st_Info_Handler ()
		{
			if (cb_Set_Lbr_com_cyvinix_gedi_structs_GEDI_KBD_st_Info_ == null)
				cb_Set_Lbr_com_cyvinix_gedi_structs_GEDI_KBD_st_Info_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Set_Lbr_com_cyvinix_gedi_structs_GEDI_KBD_st_Info_);
			return cb_Set_Lbr_com_cyvinix_gedi_structs_GEDI_KBD_st_Info_;
		}

		/// <summary>
		/// Both the Kbd object and the struct argument are borrowed from Java with DoNotTransfer;
		/// neither reference is released here.
		/// </summary>
		static void n_Set_Lbr_com_cyvinix_gedi_structs_GEDI_KBD_st_Info_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stSetInfo)
		{
			global::BR.Com.Cyvinix.Gedi.Impl.Kbd __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Impl.Kbd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KBD_st_Info stSetInfo = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KBD_st_Info> (native_stSetInfo, JniHandleOwnership.DoNotTransfer)!;
			__this.Set (stSetInfo);
		}

		[Register ("Set", "(Lbr/com/cyvinix/gedi/structs/GEDI_KBD_st_Info;)V", "GetSet_Lbr_com_cyvinix_gedi_structs_GEDI_KBD_st_Info_Handler")]
		public override unsafe void Set (global::BR.Com.Cyvinix.Gedi.Structs.GEDI_KBD_st_Info? stSetInfo)
		{
			const string __id = "Set.(Lbr/com/cyvinix/gedi/structs/GEDI_KBD_st_Info;)V";
			var __args = stackalloc JniArgumentValue [1];
			// A null info struct is passed to Java as a null reference. What the Java side does
			// with it is outside this wrapper.
			__args [0] = new JniArgumentValue (stSetInfo == null ? IntPtr.Zero : stSetInfo.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the struct wrapper reachable until Java has finished with its handle.
			GC.KeepAlive (stSetInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java class name here must match the Register attribute on Kbd.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/impl/Kbd", typeof (Kbd));
	}
}
