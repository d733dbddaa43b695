/*
 * Binds the Java class br/com/cyvinix/gedi/structs/GEDI_AUTH_st_Data, a holder of four byte-array
 * fields and four int fields. No managed state is kept: each property get or set reads or writes
 * the matching field of the Java object over JNI, through the static _members table. Byte arrays
 * go through JavaArray<byte> helpers with local references that are released on each call. The
 * ints are read and written directly. Because the class is concrete, the default constructor can
 * create a plain Java instance.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace BR.Com.Cyvinix.Gedi.Structs
{
    // Metadata.xml XPath class reference: path="/api/package[@name='br.com.cyvinix.gedi.structs']/class[@name='GEDI_AUTH_st_Data']"
    [global::Android.Runtime.Register("br/com/cyvinix/gedi/structs/GEDI_AUTH_st_Data", DoNotGenerateAcw = true)]
    public class GEDI_AUTH_st_Data : global::Java.Lang.Object
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.structs']/class[@name='GEDI_AUTH_st_Data']/field[@name='abHash']"
        [Register("abHash")]
        public 
        global::System.Collections.Generic.IList<byte>?
         AbHash {
            // GetObjectValue returns a local reference to the field's array. FromJniHandle takes
            // it over with TransferLocalRef, so the getter leaves no reference behind, and a null
            // field yields null.
            get {
                const string __id = "abHash.[B";

                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // The list is turned into a Java array under a local reference, which is stored into
            // the field. The finally block deletes that local reference even if the store throws;
            // the Java field keeps its own reference to the array.
            set {
                const string __id = "abHash.[B";
                IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
            	try {
                		_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
            	} finally {
            		global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
            	}
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.structs']/class[@name='GEDI_AUTH_st_Data']/field[@name='abICV']"
        [Register("abICV")]
        public 
        global::System.Collections.Generic.IList<byte>?
         AbICV {
            // Reads the abICV field with the same ownership rules as AbHash: the local reference
            // is handed to the returned list, and a null field gives null.
            get {
                const string __id = "abICV.[B";

                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Writes abICV through a temporary local reference, which is freed whether or not
            // SetValue succeeds.
            set {
                const string __id = "abICV.[B";
                IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
            	try {
                		_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
            	} finally {
            		global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
            	}
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.structs']/class[@name='GEDI_AUTH_st_Data']/field[@name='abInput']"
        [Register("abInput")]
        public 
        global::System.Collections.Generic.IList<byte>?
         AbInput {
            // Each read makes a fresh JNI call, so two reads in a row can see different contents
            // if Java code changes the field between them.
            get {
                const string __id = "abInput.[B";

                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Setting AbInput writes only the array field; UiInputLen is a separate field and is
            // not updated by this setter.
            set {
                const string __id = "abInput.[B";
                IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
            	try {
                		_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
            	} finally {
            		global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
            	}
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.structs']/class[@name='GEDI_AUTH_st_Data']/field[@name='abOutput']"
        [Register("abOutput")]
        public 
        global::System.Collections.Generic.IList<byte>?
         AbOutput {
            // Reads abOutput like the other array fields; a null Java field becomes a null list.
            get {
                const string __id = "abOutput.[B";

                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Writes abOutput through a temporary local reference that is always deleted in the
            // finally block.
            set {
                const string __id = "abOutput.[B";
                IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
            	try {
                		_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
            	} finally {
            		global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
            	}
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.structs']/class[@name='GEDI_AUTH_st_Data']/field[@name='eMode']"
        [Register("eMode")]
        public int EMode {
            // An int field needs no reference handling: GetInt32Value returns the Java value
            // directly, and the setter below writes it back the same way.
            get {
                const string __id = "eMode.I";

                var __v = _members.InstanceFields.GetInt32Value (__id, this);
                return __v;
            }
            set {
                const string __id = "eMode.I";

                _members.InstanceFields.SetValue (__id, this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.structs']/class[@name='GEDI_AUTH_st_Data']/field[@name='eOperation']"
        [Register("eOperation")]
        public int EOperation {
            // Read straight from the Java int field on every access; nothing is cached on the
            // managed side.
            get {
                const string __id = "eOperation.I";

                var __v = _members.InstanceFields.GetInt32Value (__id, this);
                return __v;
            }
            set {
                const string __id = "eOperation.I";

                _members.InstanceFields.SetValue (__id, this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.structs']/class[@name='GEDI_AUTH_st_Data']/field[@name='uiInputLen']"
        [Register("uiInputLen")]
        public int UiInputLen {
            // Kept as its own Java field, so it is independent of the length of the array stored
            // in AbInput.
            get {
                const string __id = "uiInputLen.I";

                var __v = _members.InstanceFields.GetInt32Value (__id, this);
                return __v;
            }
            set {
                const string __id = "uiInputLen.I";

                _members.InstanceFields.SetValue (__id, this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi.structs']/class[@name='GEDI_AUTH_st_Data']/field[@name='uiKeyIndex']"
        [Register("uiKeyIndex")]
        public int UiKeyIndex {
            // A plain int round-trip to the Java field with the id "uiKeyIndex.I"; its range is
            // not checked here.
            get {
                const string __id = "uiKeyIndex.I";

                var __v = _members.InstanceFields.GetInt32Value (__id, this);
                return __v;
            }
            set {
                const string __id = "uiKeyIndex.I";

                _members.InstanceFields.SetValue (__id, this, value);
            }
        }

        /// <summary>
        /// This is the one cached lookup table for the Java class
        /// "br/com/cyvinix/gedi/structs/GEDI_AUTH_st_Data". All field ids above are resolved
        /// against it, so the class path must match the Java name.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/structs/GEDI_AUTH_st_Data", typeof (GEDI_AUTH_st_Data));

        /// <summary>
        /// Raw handle of the Java class object held by _members, for code that needs the jclass
        /// directly.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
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
        /// Used by the runtime to wrap an existing Java instance; transfer decides whether the
        /// wrapper takes over the reference.
        /// </summary>
        protected GEDI_AUTH_st_Data (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe GEDI_AUTH_st_Data () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If the runtime has already attached an existing Java instance, no new Java object is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            try {
                // When this is exactly GEDI_AUTH_st_Data, a Java instance of that class is
                // created; for a managed subclass, its Java peer class is used instead. The handle
                // is set before FinishCreateInstance so construction completes on that object.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, null);
            } finally {
            }
        }
    }
}
