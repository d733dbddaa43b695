/*
 * Lets managed code call a Java object that implements ICRYPT through raw JNI. The constructor
 * checks the handle against the interface class and keeps a global reference to the object's own
 * runtime class. On the first use of each method, Call looks up the method's ID on that class and
 * caches it in that method's field. Call also marshals the arguments and copies the returned Java
 * array back. Dispose frees the class reference.
 */
using System;
using Android.Runtime;

namespace BR.Com.Cyvinix.Gedi.Interfaces {
	/// <summary>
	/// Invoker of the ICRYPT interface: the peer IGEDI.CRYPT hands out. Calls go to the Java object's own class.
	/// </summary>
	[Register ("br/com/cyvinix/gedi/interfaces/ICRYPT", DoNotGenerateAcw=true)]
	internal class ICRYPTInvoker : Java.Lang.Object, ICRYPT {

		IntPtr class_ref;

		public static new ICRYPT GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ICRYPT> (handle, transfer);
		}

		/// <summary>
		/// This runs as the base-constructor argument, so a handle whose object does not implement
		/// the interface is rejected before the peer is set up. The InvalidCastException names the
		/// actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "br.com.cyvinix.gedi.interfaces.ICRYPT"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICRYPTInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that dies with the current JNI frame. It is
			// promoted to a global one because class_ref is used by later calls, and the local
			// copy is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("br/com/cyvinix/gedi/interfaces/ICRYPT", typeof (ICRYPTInvoker));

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

		/// <summary>
		/// Every method takes and returns byte arrays: each argument is copied into a new Java array, freed after the call;
		/// the returned Java array is copied into a new managed one.
		/// </summary>
		unsafe byte[] Call (ref IntPtr id, string name, string signature, object[] args)
		{
			// The ID is looked up on the object's concrete class and only while the cached field
			// is still zero. For example, the first SHA1 call fills id_SHA1 and later calls skip
			// the lookup.
			if (id == IntPtr.Zero)
				id = JNIEnv.GetMethodID (class_ref, name, signature);
			var natives = new IntPtr [args.Length];
			try {
				JValue* __args = stackalloc JValue [args.Length];
				for (int i = 0; i < args.Length; i++) {
					// A byte[] becomes a new Java array, recorded in natives. An int goes by
					// value, matching the "I" in RNG's signature. Any other value, such as the
					// GEDI_CRYPT_e_Op enum, must be an IJavaObject. A null argument matches
					// neither pattern and is passed as a Java null.
					if (args [i] is byte[] bytes)
						__args [i] = new JValue (natives [i] = JNIEnv.NewArray (bytes));
					else if (args [i] is int n)
						__args [i] = new JValue (n);
					else
						__args [i] = new JValue ((IJavaObject) args [i]);
				}
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// This runs even when the Java method throws, so every array created above is
				// freed; slots left zero for int or object arguments are skipped.
				foreach (var native in natives)
					if (native != IntPtr.Zero)
						JNIEnv.DeleteLocalRef (native);
			}
		}

		IntPtr id_AES, id_AESN, id_DES, id_RNG, id_RSA, id_SHA1;

		public byte[] AES (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_CRYPT_e_Op p0, byte[] p1, byte[] p2)
			=> Call (ref id_AES, "AES", "(Lbr/com/cyvinix/gedi/enums/GEDI_CRYPT_e_Op;[B[B)[B", new object[] { p0, p1, p2 });

		public byte[] AESN (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_CRYPT_e_Op p0, byte[] p1, byte[] p2, byte[] p3)
			=> Call (ref id_AESN, "AESN", "(Lbr/com/cyvinix/gedi/enums/GEDI_CRYPT_e_Op;[B[B[B)[B", new object[] { p0, p1, p2, p3 });

		public byte[] DES (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_CRYPT_e_Op p0, byte[] p1, byte[] p2)
			=> Call (ref id_DES, "DES", "(Lbr/com/cyvinix/gedi/enums/GEDI_CRYPT_e_Op;[B[B)[B", new object[] { p0, p1, p2 });

		public byte[] RNG (int p0)
			=> Call (ref id_RNG, "RNG", "(I)[B", new object[] { p0 });

		public byte[] RSA (byte[] p0, byte[] p1, byte[] p2)
			=> Call (ref id_RSA, "RSA", "([B[B[B)[B", new object[] { p0, p1, p2 });

		public byte[] SHA1 (byte[] p0)
			=> Call (ref id_SHA1, "SHA1", "([B)[B", new object[] { p0 });
	}
}
