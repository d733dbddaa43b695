/*
 * Wraps the Java class br/com/cyvinix/Logger. The LEVEL_ constants take the values 0, 1, 2, 3 and
 * 5. Debug, Info, Warn and Error convert a managed string, plus an optional argument array or
 * Throwable, into JNI references, call the Java instance method through _members, and release the
 * references in finally blocks. GetLogger returns an instance for a tag, and two static Log
 * overloads take the level directly. Each virtual method has a static n_ callback and a lazily
 * built delegate named in its Register attribute. This pair lets calls that Java makes on an
 * object with a managed peer reach a managed subclass override.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace BR.Com.Cyvinix
{
	// Metadata.xml XPath class reference: path="/api/package[@name='br.com.cyvinix']/class[@name='Logger']"
	[global::Android.Runtime.RegisterAttribute ("br/com/cyvinix/Logger", DoNotGenerateAcw=true)]
	public class Logger : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix']/class[@name='Logger']/field[@name='LEVEL_DEBUG']"
		[global::Android.Runtime.RegisterAttribute ("LEVEL_DEBUG")]
		public const int LEVEL_DEBUG = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix']/class[@name='Logger']/field[@name='LEVEL_ERROR']"
		[global::Android.Runtime.RegisterAttribute ("LEVEL_ERROR")]
		public const int LEVEL_ERROR = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix']/class[@name='Logger']/field[@name='LEVEL_FATAL']"
		[global::Android.Runtime.RegisterAttribute ("LEVEL_FATAL")]
		public const int LEVEL_FATAL = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix']/class[@name='Logger']/field[@name='LEVEL_INFO']"
		[global::Android.Runtime.RegisterAttribute ("LEVEL_INFO")]
		public const int LEVEL_INFO = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix']/class[@name='Logger']/field[@name='LEVEL_WARN']"
		[global::Android.Runtime.RegisterAttribute ("LEVEL_WARN")]
		public const int LEVEL_WARN = (int) 3;
		/// <summary>
		/// Handle of the Java class object for br/com/cyvinix/Logger.
		/// </summary>
		internal static new System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// All three overrides draw on _members, so the runtime resolves dispatch and type checks
		/// against br/com/cyvinix/Logger.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. No public constructor is declared here, so managed
		/// code gets instances from GetLogger or by wrapping a reference through this constructor.
		/// </summary>
		protected Logger (System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Caches the callback delegate for Debug(string). It stays null until the handler below
		/// first runs.
		/// </summary>
		static Delegate cb_debug_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on Debug(string). The null check builds
		/// the delegate once and then returns the cached one.
		/// </summary>
		static Delegate GetDebug_Ljava_lang_String_Handler ()
		{
			if (cb_debug_Ljava_lang_String_ == null)
				cb_debug_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Debug_Ljava_lang_String_);
			return cb_debug_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls debug(String) on an object with a managed peer. It finds the
		/// managed wrapper for native__this, copies the Java string into a managed string and calls
		/// the virtual Debug, so an override in a subclass runs. DoNotTransfer leaves both
		/// references owned by the caller.
		/// </summary>
		static void n_Debug_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			global::BR.Com.Cyvinix.Logger __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Logger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string message = global::Android.Runtime.JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			__this.Debug (message);
		}
#pragma warning restore 0169

		static Delegate cb_debug_Ljava_lang_String_arrayLjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetDebug_Ljava_lang_String_arrayLjava_lang_Object_Handler ()
		{
			if (cb_debug_Ljava_lang_String_arrayLjava_lang_Object_ == null)
				cb_debug_Ljava_lang_String_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Debug_Ljava_lang_String_arrayLjava_lang_Object_);
			return cb_debug_Ljava_lang_String_arrayLjava_lang_Object_;
		}

		/// <summary>
		/// Works like the single-argument callback, but also builds a managed Java.Lang.Object
		/// array from native_args. After the call, any elements the override replaced are copied
		/// back into the Java array. A null array skips that copy.
		/// </summary>
		static void n_Debug_Ljava_lang_String_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message, IntPtr native_args)
		{
			global::BR.Com.Cyvinix.Logger __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Logger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string message = global::Android.Runtime.JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object[] args = (global::Java.Lang.Object[]) global::Android.Runtime.JNIEnv.GetArray (native_args, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			__this.Debug (message, args);
			if (args != null)
				global::Android.Runtime.JNIEnv.CopyArray (args, native_args);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix']/class[@name='Logger']/method[@name='debug' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("debug", "(Ljava/lang/String;)V", "GetDebug_Ljava_lang_String_Handler")]
		public virtual unsafe void Debug (string message)
		{
			// NewString creates a local reference to a Java copy of message. The finally block
			// deletes it even if the Java call throws, so repeated logging does not fill the JNI
			// local reference table.
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				// The argument buffer lives on the stack, so each call allocates no heap object.
				// Its single slot matches the one String parameter in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				// InvokeVirtualVoidMethod dispatches virtually only when this object's type is
				// Logger itself. For a managed subclass it calls the Java Logger implementation
				// non-virtually, so base.Debug inside an override does not loop back into that
				// override.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("debug.(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix']/class[@name='Logger']/method[@name='debug' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object...']]"
		[global::Android.Runtime.RegisterAttribute ("debug", "(Ljava/lang/String;[Ljava/lang/Object;)V", "GetDebug_Ljava_lang_String_arrayLjava_lang_Object_Handler")]
		public virtual unsafe void Debug (string message, params global::Java.Lang.Object[] args)
		{
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			// NewArray builds a Java Object[] from the elements' Java references. The Java method
			// receives it as its varargs parameter.
			IntPtr native_args = global::Android.Runtime.JNIEnv.NewArray (args);
			try {
				// Two slots hold the message string and the Object[]. Their order must match the
				// signature (Ljava/lang/String;[Ljava/lang/Object;)V.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_message);
				__args [1] = new JniArgumentValue (native_args);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("debug.(Ljava/lang/String;[Ljava/lang/Object;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				// When args is null, nothing is copied back or deleted. Otherwise CopyArray writes
				// the Java array's elements back into args before its reference is released.
				// KeepAlive holds args, and through it the element wrappers, until the Java call
				// is over.
				if (args != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_args, args);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_args);
					GC.KeepAlive (args);
				}
			}
		}

		/// <summary>
		/// Caches the callback delegate for Error(string). The handler below fills it once.
		/// </summary>
		static Delegate cb_error_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetError_Ljava_lang_String_Handler ()
		{
			if (cb_error_Ljava_lang_String_ == null)
				cb_error_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Error_Ljava_lang_String_);
			return cb_error_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls error(String) on an object with a managed peer. It passes the
		/// converted message to the virtual Error, so a subclass override runs.
		/// </summary>
		static void n_Error_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			global::BR.Com.Cyvinix.Logger __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Logger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string message = global::Android.Runtime.JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			__this.Error (message);
		}
#pragma warning restore 0169

		static Delegate cb_error_Ljava_lang_String_arrayLjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetError_Ljava_lang_String_arrayLjava_lang_Object_Handler ()
		{
			if (cb_error_Ljava_lang_String_arrayLjava_lang_Object_ == null)
				cb_error_Ljava_lang_String_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Error_Ljava_lang_String_arrayLjava_lang_Object_);
			return cb_error_Ljava_lang_String_arrayLjava_lang_Object_;
		}

		/// <summary>
		/// Marshals message and varargs for error the same way the Debug array callback does,
		/// including the copy-back into the Java array after the call.
		/// </summary>
		static void n_Error_Ljava_lang_String_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message, IntPtr native_args)
		{
			global::BR.Com.Cyvinix.Logger __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Logger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string message = global::Android.Runtime.JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object[] args = (global::Java.Lang.Object[]) global::Android.Runtime.JNIEnv.GetArray (native_args, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			__this.Error (message, args);
			if (args != null)
				global::Android.Runtime.JNIEnv.CopyArray (args, native_args);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix']/class[@name='Logger']/method[@name='error' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("error", "(Ljava/lang/String;)V", "GetError_Ljava_lang_String_Handler")]
		public virtual unsafe void Error (string message)
		{
			// The message reference is deleted in finally, whether or not the Java error call
			// throws.
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("error.(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix']/class[@name='Logger']/method[@name='error' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object...']]"
		[global::Android.Runtime.RegisterAttribute ("error", "(Ljava/lang/String;[Ljava/lang/Object;)V", "GetError_Ljava_lang_String_arrayLjava_lang_Object_Handler")]
		public virtual unsafe void Error (string message, params global::Java.Lang.Object[] args)
		{
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			// Uses the same array marshalling and copy-back as Debug(string, args), sent to the
			// Java error method with the varargs signature.
			IntPtr native_args = global::Android.Runtime.JNIEnv.NewArray (args);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_message);
				__args [1] = new JniArgumentValue (native_args);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("error.(Ljava/lang/String;[Ljava/lang/Object;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				if (args != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_args, args);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_args);
					GC.KeepAlive (args);
				}
			}
		}

		static Delegate cb_error_Ljava_lang_String_Ljava_lang_Throwable_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the Throwable overload. The delegate takes four pointers: the JNI env,
		/// this, the message and the Throwable.
		/// </summary>
		static Delegate GetError_Ljava_lang_String_Ljava_lang_Throwable_Handler ()
		{
			if (cb_error_Ljava_lang_String_Ljava_lang_Throwable_ == null)
				cb_error_Ljava_lang_String_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Error_Ljava_lang_String_Ljava_lang_Throwable_);
			return cb_error_Ljava_lang_String_Ljava_lang_Throwable_;
		}

		static void n_Error_Ljava_lang_String_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message, IntPtr native_t)
		{
			global::BR.Com.Cyvinix.Logger __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Logger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string message = global::Android.Runtime.JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			// Resolves native_t to a managed Throwable wrapper without taking ownership of the
			// Java reference.
			global::Java.Lang.Throwable t = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_t, JniHandleOwnership.DoNotTransfer);
			__this.Error (message, t);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix']/class[@name='Logger']/method[@name='error' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
		[global::Android.Runtime.RegisterAttribute ("error", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "GetError_Ljava_lang_String_Ljava_lang_Throwable_Handler")]
		public virtual unsafe void Error (string message, global::Java.Lang.Throwable t)
		{
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_message);
				// A null t becomes a null Java reference (IntPtr.Zero). Otherwise the wrapper's
				// own handle is passed, so no new reference is created and none is deleted for t.
				__args [1] = new JniArgumentValue (t == null ? IntPtr.Zero : t.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("error.(Ljava/lang/String;Ljava/lang/Throwable;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				// KeepAlive holds t until the Java call has returned, so the wrapper is not
				// collected while Java still uses its handle.
				GC.KeepAlive (t);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix']/class[@name='Logger']/method[@name='getLogger' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("getLogger", "(Ljava/lang/String;)Lbr/com/cyvinix/Logger;", "")]
		public static unsafe global::BR.Com.Cyvinix.Logger GetLogger (string tag)
		{
			IntPtr native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tag);
				// getLogger is static, so it goes through StaticMethods with no instance. It
				// returns a new local reference to a Java Logger.
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getLogger.(Ljava/lang/String;)Lbr/com/cyvinix/Logger;", __args);
				// TransferLocalRef gives the result reference to GetObject and the returned
				// wrapper, so only native_tag is deleted in finally.
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Logger> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		static Delegate cb_info_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetInfo_Ljava_lang_String_Handler ()
		{
			if (cb_info_Ljava_lang_String_ == null)
				cb_info_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Info_Ljava_lang_String_);
			return cb_info_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls info(String) on an object with a managed peer. It converts the
		/// message and calls the virtual Info.
		/// </summary>
		static void n_Info_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			global::BR.Com.Cyvinix.Logger __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Logger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string message = global::Android.Runtime.JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			__this.Info (message);
		}
#pragma warning restore 0169

		static Delegate cb_info_Ljava_lang_String_arrayLjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetInfo_Ljava_lang_String_arrayLjava_lang_Object_Handler ()
		{
			if (cb_info_Ljava_lang_String_arrayLjava_lang_Object_ == null)
				cb_info_Ljava_lang_String_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Info_Ljava_lang_String_arrayLjava_lang_Object_);
			return cb_info_Ljava_lang_String_arrayLjava_lang_Object_;
		}

		/// <summary>
		/// Runs when Java calls the varargs info. It converts message and array, calls Info, then
		/// copies elements back into the Java array when it is not null.
		/// </summary>
		static void n_Info_Ljava_lang_String_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message, IntPtr native_args)
		{
			global::BR.Com.Cyvinix.Logger __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Logger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string message = global::Android.Runtime.JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object[] args = (global::Java.Lang.Object[]) global::Android.Runtime.JNIEnv.GetArray (native_args, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			__this.Info (message, args);
			if (args != null)
				global::Android.Runtime.JNIEnv.CopyArray (args, native_args);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix']/class[@name='Logger']/method[@name='info' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("info", "(Ljava/lang/String;)V", "GetInfo_Ljava_lang_String_Handler")]
		public virtual unsafe void Info (string message)
		{
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				// As with Debug, the call is virtual only for an exact Logger and non-virtual for
				// subclasses, which keeps base.Info from recursing.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("info.(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix']/class[@name='Logger']/method[@name='info' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object...']]"
		[global::Android.Runtime.RegisterAttribute ("info", "(Ljava/lang/String;[Ljava/lang/Object;)V", "GetInfo_Ljava_lang_String_arrayLjava_lang_Object_Handler")]
		public virtual unsafe void Info (string message, params global::Java.Lang.Object[] args)
		{
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			IntPtr native_args = global::Android.Runtime.JNIEnv.NewArray (args);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_message);
				__args [1] = new JniArgumentValue (native_args);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("info.(Ljava/lang/String;[Ljava/lang/Object;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				// When args is null, nothing is copied back or deleted. Otherwise the Java array
				// is copied into args, released, and args is kept alive until this point.
				if (args != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_args, args);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_args);
					GC.KeepAlive (args);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix']/class[@name='Logger']/method[@name='log' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
		[global::Android.Runtime.RegisterAttribute ("log", "(I[B[B)V", "")]
		public static unsafe void Log (int level, byte[] tag, byte[] message)
		{
			// Each byte array is copied into a new Java byte[]. The level goes across unchanged as
			// a Java int.
			IntPtr native_tag = global::Android.Runtime.JNIEnv.NewArray (tag);
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewArray (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (level);
				__args [1] = new JniArgumentValue (native_tag);
				__args [2] = new JniArgumentValue (native_message);
				_members.StaticMethods.InvokeVoidMethod ("log.(I[B[B)V", __args);
			} finally {
				// CopyArray writes the Java byte arrays back into tag and message, so any bytes
				// the Java method changed show up in the caller's arrays. Each copy and delete
				// runs only when its managed array is non-null.
				if (tag != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_tag, tag);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
				}
				if (message != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_message, message);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
					// Both KeepAlive calls sit inside the message check, so they run only when
					// message is non-null.
					GC.KeepAlive (tag);
					GC.KeepAlive (message);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix']/class[@name='Logger']/method[@name='log' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("log", "(ILjava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void Log (int level, string tag, string message)
		{
			// This static overload takes strings. Both references are deleted in finally even if
			// the Java call throws.
			IntPtr native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (level);
				__args [1] = new JniArgumentValue (native_tag);
				__args [2] = new JniArgumentValue (native_message);
				_members.StaticMethods.InvokeVoidMethod ("log.(ILjava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
		}

		static Delegate cb_warn_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Warn(string). The delegate is built on first request and then reused.
		/// </summary>
		static Delegate GetWarn_Ljava_lang_String_Handler ()
		{
			if (cb_warn_Ljava_lang_String_ == null)
				cb_warn_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Warn_Ljava_lang_String_);
			return cb_warn_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls warn(String) on an object with a managed peer. It converts the
		/// message and calls the virtual Warn.
		/// </summary>
		static void n_Warn_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			global::BR.Com.Cyvinix.Logger __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Logger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string message = global::Android.Runtime.JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			__this.Warn (message);
		}
#pragma warning restore 0169

		static Delegate cb_warn_Ljava_lang_String_arrayLjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetWarn_Ljava_lang_String_arrayLjava_lang_Object_Handler ()
		{
			if (cb_warn_Ljava_lang_String_arrayLjava_lang_Object_ == null)
				cb_warn_Ljava_lang_String_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Warn_Ljava_lang_String_arrayLjava_lang_Object_);
			return cb_warn_Ljava_lang_String_arrayLjava_lang_Object_;
		}

		/// <summary>
		/// Runs when Java calls the varargs warn. After Warn returns, a non-null array has its
		/// elements copied back to Java.
		/// </summary>
		static void n_Warn_Ljava_lang_String_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message, IntPtr native_args)
		{
			global::BR.Com.Cyvinix.Logger __this = global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Logger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string message = global::Android.Runtime.JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object[] args = (global::Java.Lang.Object[]) global::Android.Runtime.JNIEnv.GetArray (native_args, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			__this.Warn (message, args);
			if (args != null)
				global::Android.Runtime.JNIEnv.CopyArray (args, native_args);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix']/class[@name='Logger']/method[@name='warn' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("warn", "(Ljava/lang/String;)V", "GetWarn_Ljava_lang_String_Handler")]
		public virtual unsafe void Warn (string message)
		{
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				// The key joins the Java method name and its JNI signature. It must match the Java
				// class exactly, or the lookup fails at call time.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("warn.(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix']/class[@name='Logger']/method[@name='warn' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object...']]"
		[global::Android.Runtime.RegisterAttribute ("warn", "(Ljava/lang/String;[Ljava/lang/Object;)V", "GetWarn_Ljava_lang_String_arrayLjava_lang_Object_Handler")]
		public virtual unsafe void Warn (string message, params global::Java.Lang.Object[] args)
		{
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			IntPtr native_args = global::Android.Runtime.JNIEnv.NewArray (args);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_message);
				__args [1] = new JniArgumentValue (native_args);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("warn.(Ljava/lang/String;[Ljava/lang/Object;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				// The cleanup follows the other varargs methods: copy back, release the Java array
				// and keep args alive, all skipped when args is null.
				if (args != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_args, args);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_args);
					GC.KeepAlive (args);
				}
			}
		}

		/// <summary>
		/// Holds the JNI lookups for br/com/cyvinix/Logger, shared by every member and callback
		/// above.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("br/com/cyvinix/Logger", typeof (Logger));

	}
}
