/*
 * Wraps the Java exception GediException so managed code can construct, throw and inspect it, with
 * an error code given either as a GEDI_e_Ret peer or as an int. Every public constructor follows
 * one sequence: the base call leaves the peer empty, a non-zero Handle ends the constructor early,
 * and otherwise StartCreateInstance, SetHandle and FinishCreateInstance build and bind the Java
 * object. ErrorCode and ToString call the Java methods virtually, while the n_ callbacks, reached
 * through delegates cached in static fields, let Java call back into managed ErrorCode and
 * ToString. MErrorCode reads and writes the Java field directly.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;


namespace BR.Com.Cyvinix.Gedi.Exceptions {
	// Metadata.xml XPath class reference: path="/api/package[@name='br.com.cyvinix.gedi.exceptions']/class[@name='GediException']"
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/exceptions/GediException", DoNotGenerateAcw=true)]
	public class GediException : global::Java.Lang.Exception {
		/// <summary>
		/// Per-class JNI lookup table shared by all constructors, the field accessor and the method
		/// calls.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/exceptions/GediException", typeof (GediException));
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, tells the Java.Lang.Exception base which Java class and managed type
		/// this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java exception reference that already exists, without creating a new Java
		/// object.
		/// </summary>
		protected GediException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate for the getErrorCode callback, built on first request by GetGetErrorCodeHandler
		/// and reused afterwards.
		/// </summary>
		static Delegate cb_getErrorCode;

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.exceptions']/class[@name='GediException']/field[@name='mErrorCode']"
		[Register ("mErrorCode")]
		protected BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret MErrorCode {
			// Reads the Java mErrorCode field directly rather than calling getErrorCode, so a
			// managed override of ErrorCode does not affect this value.
			get {
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (_members.InstanceFields.GetObjectValue ("mErrorCode.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The value becomes a new local reference, deleted in finally after the field has
				// stored it; the stored field value is unaffected by that deletion.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mErrorCode.Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='br.com.cyvinix.gedi.exceptions']/class[@name='GediException']/constructor[@name='GediException' and count(parameter)=1 and parameter[1][@type='br.com.cyvinix.gedi.enums.GEDI_e_Ret']]"
		[Register (".ctor", "(Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;)V", "")]
		public unsafe GediException (BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret errorCode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer, so a second one
			// is not created.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null errorCode is sent as a null Java reference; otherwise the peer's existing
			// handle is passed as is, so no new reference is made here that would need deleting.
			__args [0] = new JniArgumentValue (errorCode == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorCode).Handle);
			// GetType() is passed so the runtime sees the actual managed type when creating the
			// Java object.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;)V", GetType (), __args);
			// SetHandle must run between the two create calls so FinishCreateInstance acts on this
			// bound peer; TransferLocalRef makes the peer own the new reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='br.com.cyvinix.gedi.exceptions']/class[@name='GediException']/constructor[@name='GediException' and count(parameter)=2 and parameter[1][@type='br.com.cyvinix.gedi.enums.GEDI_e_Ret'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;Ljava/lang/String;)V", "")]
		public unsafe GediException (BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret errorCode, string message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The message becomes a Java string local reference, deleted in finally once the Java
			// constructor has run or a call has thrown.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Same null rule for errorCode as the one-argument constructor; the message goes
				// second to match the signature order.
				__args [0] = new JniArgumentValue (errorCode == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorCode).Handle);
				__args [1] = new JniArgumentValue (native_message);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='br.com.cyvinix.gedi.exceptions']/class[@name='GediException']/constructor[@name='GediException' and count(parameter)=3 and parameter[1][@type='br.com.cyvinix.gedi.enums.GEDI_e_Ret'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Throwable']]"
		[Register (".ctor", "(Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public unsafe GediException (BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret errorCode, string message, global::Java.Lang.Throwable cause) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (errorCode == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorCode).Handle);
				__args [1] = new JniArgumentValue (native_message);
				// A null cause is sent as a null Java reference; a non-null cause passes its
				// existing handle.
				__args [2] = new JniArgumentValue (cause == null ? IntPtr.Zero : cause.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;Ljava/lang/String;Ljava/lang/Throwable;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;Ljava/lang/String;Ljava/lang/Throwable;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='br.com.cyvinix.gedi.exceptions']/class[@name='GediException']/constructor[@name='GediException' and count(parameter)=2 and parameter[1][@type='br.com.cyvinix.gedi.enums.GEDI_e_Ret'] and parameter[2][@type='java.lang.Throwable']]"
		[Register (".ctor", "(Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;Ljava/lang/Throwable;)V", "")]
		public unsafe GediException (BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret errorCode, global::Java.Lang.Throwable cause) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The two-argument code-and-cause form has no string to convert, so it needs no
			// try/finally.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (errorCode == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorCode).Handle);
			__args [1] = new JniArgumentValue (cause == null ? IntPtr.Zero : cause.Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;Ljava/lang/Throwable;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;Ljava/lang/Throwable;)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='br.com.cyvinix.gedi.exceptions']/class[@name='GediException']/constructor[@name='GediException' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe GediException (int errorCode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The int overloads pass the code as a plain JNI int; how that number relates to
			// GEDI_e_Ret is handled by the Java class.
			__args [0] = new JniArgumentValue (errorCode);
			var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='br.com.cyvinix.gedi.exceptions']/class[@name='GediException']/constructor[@name='GediException' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(ILjava/lang/String;)V", "")]
		public unsafe GediException (int errorCode, string message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// As in the enum overloads, the message's local reference is deleted in finally.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (errorCode);
				__args [1] = new JniArgumentValue (native_message);
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='br.com.cyvinix.gedi.exceptions']/class[@name='GediException']/constructor[@name='GediException' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Throwable']]"
		[Register (".ctor", "(ILjava/lang/String;Ljava/lang/Throwable;)V", "")]
		public unsafe GediException (int errorCode, string message, global::Java.Lang.Throwable cause) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (errorCode);
				__args [1] = new JniArgumentValue (native_message);
				// A null cause becomes a null Java reference, as in the enum-based overloads.
				__args [2] = new JniArgumentValue (cause == null ? IntPtr.Zero : cause.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;Ljava/lang/Throwable;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;Ljava/lang/Throwable;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='br.com.cyvinix.gedi.exceptions']/class[@name='GediException']/constructor[@name='GediException' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Throwable']]"
		[Register (".ctor", "(ILjava/lang/Throwable;)V", "")]
		public unsafe GediException (int errorCode, global::Java.Lang.Throwable cause) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (errorCode);
			__args [1] = new JniArgumentValue (cause == null ? IntPtr.Zero : cause.Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/Throwable;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/Throwable;)V", this, __args);
		}

#pragma warning disable 0169
		static Delegate GetGetErrorCodeHandler ()
		{
			// Creates the callback delegate on first use and returns the same instance on later
			// calls.
			if (cb_getErrorCode == null)
				cb_getErrorCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetErrorCode);
			return cb_getErrorCode;
		}

		static IntPtr n_GetErrorCode (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer for the Java object without taking over its reference
			// (DoNotTransfer), since the caller still owns native__this.
			var __this = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Exceptions.GediException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed ErrorCode as a new local reference for the Java caller, or zero
			// when it is null.
			return JNIEnv.ToLocalJniHandle (__this.ErrorCode);
		}
#pragma warning restore 0169

		public virtual unsafe BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret ErrorCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.exceptions']/class[@name='GediException']/method[@name='getErrorCode' and count(parameter)=0]"
			[Register ("getErrorCode", "()Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;", "GetGetErrorCodeHandler")]
			get {
				// Virtual Java call, so a Java subclass's getErrorCode is used; TransferLocalRef
				// lets the returned peer own the reference.
				return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_e_Ret> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getErrorCode.()Lbr/com/cyvinix/gedi/enums/GEDI_e_Ret;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for the toString callback, cached the same way as cb_getErrorCode.
		/// </summary>
		static Delegate cb_toString;
#pragma warning disable 0169
		static Delegate GetToStringHandler ()
		{
			if (cb_toString == null)
				cb_toString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToString);
			return cb_toString;
		}

		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Exceptions.GediException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the managed ToString result back to Java as a newly created Java string.
			return JNIEnv.NewString (__this.ToString ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.exceptions']/class[@name='GediException']/method[@name='toString' and count(parameter)=0]"
		[Register ("toString", "()Ljava/lang/String;", "GetToStringHandler")]
		public override unsafe string ToString ()
		{
			// Calls the Java toString virtually and converts the result to a .NET string,
			// releasing the local reference through TransferLocalRef.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("toString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
