/*
 * Gives managed code access to the static Java methods of br/com/cyvinix/Utils, which take a byte
 * array or string and return the other type. Each wrapper copies its argument into a new Java
 * object and calls the method through the shared _members table. It then turns the returned local
 * reference into a managed string or byte array that takes ownership of that reference. Byte array
 * arguments are copied back afterwards, so changes the Java side makes reach the caller's array.
 * The public constructor creates a Java instance only when no handle is already bound.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace BR.Com.Cyvinix
{
	// Metadata.xml XPath class reference: path="/api/package[@name='br.com.cyvinix']/class[@name='Utils']"
	[global::Android.Runtime.RegisterAttribute ("br/com/cyvinix/Utils", DoNotGenerateAcw=true)]
	public class Utils : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class object for br/com/cyvinix/Utils.
		/// </summary>
		internal static new System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These overrides tie the runtime's type checks and dispatch to the _members table for
		/// br/com/cyvinix/Utils.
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
		/// Wraps an existing Java reference, with transfer deciding whether this wrapper owns it.
		/// </summary>
		protected Utils (System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='br.com.cyvinix']/class[@name='Utils']/constructor[@name='Utils' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe Utils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle left by the base constructor is kept as it is. Otherwise the ()V
			// instance is created, bound with SetHandle and finished, in that order.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix']/class[@name='Utils']/method[@name='byteArrayToHexString' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.RegisterAttribute ("byteArrayToHexString", "([B)Ljava/lang/String;", "")]
		public static unsafe string ByteArrayToHexString (byte[] @in)
		{
			// The @in array is copied into a new Java byte[] passed as the only argument.
			IntPtr native_in = global::Android.Runtime.JNIEnv.NewArray (@in);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_in);
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("byteArrayToHexString.([B)Ljava/lang/String;", __args);
				// GetString with TransferLocalRef converts the Java result into a managed string
				// and takes over its local reference, so no separate delete is needed.
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copy-back and delete run only for a non-null array. KeepAlive sits outside the
				// check and holds @in until the call has finished.
				if (@in != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_in, @in);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_in);
				}
				GC.KeepAlive (@in);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix']/class[@name='Utils']/method[@name='byteArrayToHexString' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("byteArrayToHexString", "([BI)Ljava/lang/String;", "")]
		public static unsafe string ByteArrayToHexString (byte[] @in, int len)
		{
			IntPtr native_in = global::Android.Runtime.JNIEnv.NewArray (@in);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_in);
				// len goes across as a Java int next to the array. Nothing here compares it with
				// @in.Length, so the Java method alone decides how it is used.
				__args [1] = new JniArgumentValue (len);
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("byteArrayToHexString.([BI)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (@in != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_in, @in);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_in);
				}
				GC.KeepAlive (@in);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix']/class[@name='Utils']/method[@name='byteArrayToString' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.RegisterAttribute ("byteArrayToString", "([B)Ljava/lang/String;", "")]
		public static unsafe string ByteArrayToString (byte[] bArray)
		{
			// Follows the same pattern as ByteArrayToHexString(byte[]): copy in, call, convert the
			// result and copy the bytes back into bArray.
			IntPtr native_bArray = global::Android.Runtime.JNIEnv.NewArray (bArray);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bArray);
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("byteArrayToString.([B)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (bArray != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_bArray, bArray);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bArray);
				}
				GC.KeepAlive (bArray);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix']/class[@name='Utils']/method[@name='hexStringToByteArray' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("hexStringToByteArray", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] HexStringToByteArray (string s)
		{
			// Converts a string into a Java string reference, which is deleted in finally.
			IntPtr native_s = global::Android.Runtime.JNIEnv.NewString (s);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_s);
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("hexStringToByteArray.(Ljava/lang/String;)[B", __args);
				// GetArray copies the returned Java byte[] into a new managed byte[] and, through
				// TransferLocalRef, takes over the result reference.
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_s);
			}
		}
		/// <summary>
		/// Holds the JNI lookups for br/com/cyvinix/Utils, shared by the constructor and all four
		/// static wrappers.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("br/com/cyvinix/Utils", typeof (Utils));
	}
}
