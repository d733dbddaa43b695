/*
 * Wraps a Java class for managed code and lets managed subclasses override its methods for Java
 * callers. Each Java method has two paths. The public override packs its arguments into a
 * JniArgumentValue array and invokes the Java method by its JNI name and signature through the
 * shared _members table. A static n_ callback, handed out as a cached delegate by the
 * Get...Handler method named in the Register attribute, resolves the managed peer and calls the
 * override when Java calls in. Byte arrays cross the boundary as copies, so both paths copy array
 * contents back after the call and changes stay visible to the caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BR.Com.Cyvinix.Gedi.Impl {
	// Metadata.xml XPath class reference: path="/api/package[@name='br.com.cyvinix.gedi.impl']/class[@name='Cl']"
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/impl/Cl", DoNotGenerateAcw=true)]
	public class Cl : global::BR.Com.Cyvinix.Gedi.CL {
		/// <summary>
		/// JNI class handle taken from the shared member table, for code that needs the raw Java
		/// class of this type.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overridden so that method and field lookups made through the base use this class's table
		/// instead of the base class's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base which Java class and managed type these
		/// bindings belong to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance; transfer says whether the wrapper
		/// takes ownership of the reference.
		/// </summary>
		protected Cl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Built once per type from the JNI class name and managed type; every constructor and
		/// method below looks up its Java method ID through this table.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("br/com/cyvinix/gedi/impl/Cl", typeof (Cl));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='br.com.cyvinix.gedi.impl']/class[@name='Cl']/constructor[@name='Cl' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Cl ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle can already be set when the base constructor bound a Java object; returning
			// here avoids creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// Passing the runtime type rather than typeof(Cl) lets a managed subclass create an
			// instance of its own Java class; "()V" is the JNI signature of a no-argument
			// constructor.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// TransferLocalRef makes the wrapper take over the new local reference, so it is not
			// leaked.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of MF_Authentication; stays null until the
		/// handler is first requested.
		/// </summary>
		static Delegate cb_MF_Authentication_ILbr_com_cyvinix_gedi_structs_GEDI_CL_st_MF_Key_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third Register argument below, so the runtime calls it when registering
		/// native methods for a managed subclass that overrides MF_Authentication; the delegate is
		/// made once and then reused.
		/// </summary>
		static Delegate GetMF_Authentication_ILbr_com_cyvinix_gedi_structs_GEDI_CL_st_MF_Key_arrayBHandler ()
		{
			if (cb_MF_Authentication_ILbr_com_cyvinix_gedi_structs_GEDI_CL_st_MF_Key_arrayB == null)
				cb_MF_Authentication_ILbr_com_cyvinix_gedi_structs_GEDI_CL_st_MF_Key_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_MF_Authentication_ILbr_com_cyvinix_gedi_structs_GEDI_CL_st_MF_Key_arrayB);
			return cb_MF_Authentication_ILbr_com_cyvinix_gedi_structs_GEDI_CL_st_MF_Key_arrayB;
		}

		/// <summary>
		/// Entry point when Java calls MF_Authentication on an object whose managed peer overrides
		/// it. DoNotTransfer is used because the references belong to the calling JNI frame. abUID
		/// arrives as a managed copy, so its bytes are copied back into the Java array after the
		/// override runs, making in-place changes visible to the Java caller.
		/// </summary>
		static void n_MF_Authentication_ILbr_com_cyvinix_gedi_structs_GEDI_CL_st_MF_Key_arrayB (IntPtr jnienv, IntPtr native__this, int uiAddr, IntPtr native_key, IntPtr native_abUID)
		{
			global::BR.Com.Cyvinix.Gedi.Impl.Cl __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Impl.Cl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BR.Com.Cyvinix.Gedi.Structs.GEDI_CL_st_MF_Key key = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Structs.GEDI_CL_st_MF_Key> (native_key, JniHandleOwnership.DoNotTransfer);
			byte[] abUID = (byte[]) JNIEnv.GetArray (native_abUID, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.MF_Authentication (uiAddr, key, abUID);
			if (abUID != null)
				JNIEnv.CopyArray (abUID, native_abUID);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.impl']/class[@name='Cl']/method[@name='MF_Authentication' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='br.com.cyvinix.gedi.structs.GEDI_CL_st_MF_Key'] and parameter[3][@type='byte[]']]"
		[Register ("MF_Authentication", "(ILbr/com/cyvinix/gedi/structs/GEDI_CL_st_MF_Key;[B)V", "GetMF_Authentication_ILbr_com_cyvinix_gedi_structs_GEDI_CL_st_MF_Key_arrayBHandler")]
		public override unsafe void MF_Authentication (int uiAddr, global::BR.Com.Cyvinix.Gedi.Structs.GEDI_CL_st_MF_Key key, byte[] abUID)
		{
			// Copies abUID into a new Java byte[]; the Java method works on this copy, not on the
			// managed array.
			IntPtr native_abUID = JNIEnv.NewArray (abUID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (uiAddr);
				// A null key reaches Java as a null reference.
				__args [1] = new JniArgumentValue (key == null ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
				__args [2] = new JniArgumentValue (native_abUID);
				// The signature reads as int, a GEDI_CL_st_MF_Key object and byte[], returning
				// void.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("MF_Authentication.(ILbr/com/cyvinix/gedi/structs/GEDI_CL_st_MF_Key;[B)V", this, __args);
			} finally {
				if (abUID != null) {
					// Copies bytes the Java method wrote back into abUID so the array acts as an
					// in-out buffer; being in finally, this also runs when the Java call throws.
					JNIEnv.CopyArray (native_abUID, abUID);
					JNIEnv.DeleteLocalRef (native_abUID);
					// Keeps the managed objects reachable until the Java call has finished with
					// their handles.
					GC.KeepAlive (key);
					GC.KeepAlive (abUID);
				}
			}
		}

		static Delegate cb_MF_BlockRead_I;
#pragma warning disable 0169
		static Delegate GetMF_BlockRead_IHandler ()
		{
			if (cb_MF_BlockRead_I == null)
				cb_MF_BlockRead_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_MF_BlockRead_I);
			return cb_MF_BlockRead_I;
		}

		/// <summary>
		/// Returns a new local reference to a Java copy of the override's result, which JNI hands
		/// to the Java caller.
		/// </summary>
		static IntPtr n_MF_BlockRead_I (IntPtr jnienv, IntPtr native__this, int uiAddr)
		{
			global::BR.Com.Cyvinix.Gedi.Impl.Cl __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Impl.Cl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.MF_BlockRead (uiAddr));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.impl']/class[@name='Cl']/method[@name='MF_BlockRead' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("MF_BlockRead", "(I)[B", "GetMF_BlockRead_IHandler")]
		public override unsafe byte[] MF_BlockRead (int uiAddr)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (uiAddr);
			// "(I)[B" is int in, byte[] out.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("MF_BlockRead.(I)[B", this, __args);
			// TransferLocalRef frees the returned local reference once its bytes are copied into a
			// managed array.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_MF_BlockWrite_IarrayB;
#pragma warning disable 0169
		static Delegate GetMF_BlockWrite_IarrayBHandler ()
		{
			if (cb_MF_BlockWrite_IarrayB == null)
				cb_MF_BlockWrite_IarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_MF_BlockWrite_IarrayB);
			return cb_MF_BlockWrite_IarrayB;
		}

		static void n_MF_BlockWrite_IarrayB (IntPtr jnienv, IntPtr native__this, int uiAddr, IntPtr native_abBlock)
		{
			global::BR.Com.Cyvinix.Gedi.Impl.Cl __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Impl.Cl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// abBlock gets the same copy-in, copy-back handling as abUID in the MF_Authentication
			// callback.
			byte[] abBlock = (byte[]) JNIEnv.GetArray (native_abBlock, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.MF_BlockWrite (uiAddr, abBlock);
			if (abBlock != null)
				JNIEnv.CopyArray (abBlock, native_abBlock);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.impl']/class[@name='Cl']/method[@name='MF_BlockWrite' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[Register ("MF_BlockWrite", "(I[B)V", "GetMF_BlockWrite_IarrayBHandler")]
		public override unsafe void MF_BlockWrite (int uiAddr, byte[] abBlock)
		{
			IntPtr native_abBlock = JNIEnv.NewArray (abBlock);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (uiAddr);
				__args [1] = new JniArgumentValue (native_abBlock);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("MF_BlockWrite.(I[B)V", this, __args);
			} finally {
				if (abBlock != null) {
					// Java-side writes to the block reach the caller's abBlock; the local
					// reference is then freed.
					JNIEnv.CopyArray (native_abBlock, abBlock);
					JNIEnv.DeleteLocalRef (native_abBlock);
					GC.KeepAlive (abBlock);
				}
			}
		}

		static Delegate cb_MF_SignatureGet_I;
#pragma warning disable 0169
		static Delegate GetMF_SignatureGet_IHandler ()
		{
			if (cb_MF_SignatureGet_I == null)
				cb_MF_SignatureGet_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_MF_SignatureGet_I);
			return cb_MF_SignatureGet_I;
		}

		static IntPtr n_MF_SignatureGet_I (IntPtr jnienv, IntPtr native__this, int addr)
		{
			global::BR.Com.Cyvinix.Gedi.Impl.Cl __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Impl.Cl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Mirrors the MF_BlockRead callback: the override's bytes go back as a new Java array.
			return JNIEnv.NewArray (__this.MF_SignatureGet (addr));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.impl']/class[@name='Cl']/method[@name='MF_SignatureGet' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("MF_SignatureGet", "(I)[B", "GetMF_SignatureGet_IHandler")]
		public override unsafe byte[] MF_SignatureGet (int addr)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (addr);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("MF_SignatureGet.(I)[B", this, __args);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_ResetEMV;
#pragma warning disable 0169
		static Delegate GetResetEMVHandler ()
		{
			if (cb_ResetEMV == null)
				cb_ResetEMV = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ResetEMV);
			return cb_ResetEMV;
		}

		static IntPtr n_ResetEMV (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Cyvinix.Gedi.Impl.Cl __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Impl.Cl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the override's result object.
			return JNIEnv.ToLocalJniHandle (__this.ResetEMV ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.impl']/class[@name='Cl']/method[@name='ResetEMV' and count(parameter)=0]"
		[Register ("ResetEMV", "()Lbr/com/cyvinix/gedi/structs/GEDI_CL_st_ResetEMVInfo;", "GetResetEMVHandler")]
		public override unsafe global::BR.Com.Cyvinix.Gedi.Structs.GEDI_CL_st_ResetEMVInfo ResetEMV ()
		{
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("ResetEMV.()Lbr/com/cyvinix/gedi/structs/GEDI_CL_st_ResetEMVInfo;", this, null);
			// Wraps the returned Java object as a managed GEDI_CL_st_ResetEMVInfo;
			// TransferLocalRef lets the wrapper release the local reference.
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Structs.GEDI_CL_st_ResetEMVInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_SendAPDU_arrayB;
#pragma warning disable 0169
		static Delegate GetSendAPDU_arrayBHandler ()
		{
			if (cb_SendAPDU_arrayB == null)
				cb_SendAPDU_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendAPDU_arrayB);
			return cb_SendAPDU_arrayB;
		}

		static IntPtr n_SendAPDU_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_abSBuf)
		{
			global::BR.Com.Cyvinix.Gedi.Impl.Cl __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Impl.Cl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] abSBuf = (byte[]) JNIEnv.GetArray (native_abSBuf, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The result array is created before abSBuf is copied back, so Java gets both the
			// response and any changes to the send buffer.
			var __ret = JNIEnv.NewArray (__this.SendAPDU (abSBuf));
			if (abSBuf != null)
				JNIEnv.CopyArray (abSBuf, native_abSBuf);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.impl']/class[@name='Cl']/method[@name='SendAPDU' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("SendAPDU", "([B)[B", "GetSendAPDU_arrayBHandler")]
		public override unsafe byte[] SendAPDU (byte[] abSBuf)
		{
			IntPtr native_abSBuf = JNIEnv.NewArray (abSBuf);
			byte[] __result;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_abSBuf);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("SendAPDU.([B)[B", this, __args);
				// Reading the result inside try means abSBuf is copied back and its local
				// reference freed in finally whether the call returns or throws.
				__result = (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (abSBuf != null) {
					JNIEnv.CopyArray (native_abSBuf, abSBuf);
					JNIEnv.DeleteLocalRef (native_abSBuf);
				}
			}
			// Keeps abSBuf reachable until the Java call and the copy-back are done.
			GC.KeepAlive (abSBuf);
			return __result;
		}
	}
}
