/*
 * Exposes a Java object from the br/com/cyvinix/gedi/structs package to C# as a wrapper whose
 * properties read and write that object's fields through JNI, with no managed copy of the values
 * kept in the wrapper. Seven fields are Java byte arrays, surfaced as IList<byte>. Three are Java
 * enum objects of the bound GEDI_KMS_e_KEYTYPE and GEDI_KMS_e_KEYPURPOSE types. Every member goes
 * through the shared static _members table, which resolves the Java class and looks up field and
 * constructor IDs. The public constructor must create the Java instance before any property is
 * used, since each property acts on this wrapper's handle.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;
using BR.Com.Cyvinix.Gedi.Enums;

namespace BR.Com.Cyvinix.Gedi.Structs
{
    /// <summary>
    /// DoNotGenerateAcw = true stops the build from generating a Java callable wrapper, because
    /// this binding maps a Java class that already exists.
    /// </summary>
    [global::Android.Runtime.Register("br/com/cyvinix/gedi/structs/GEDI_KMS_st_KB", DoNotGenerateAcw = true)]
    public class GEDI_KMS_st_KB : global::Java.Lang.Object
    {
        /// <summary>
        /// Keyed by the Java class's JNI name. Each field ID below is resolved against this class,
        /// so a field renamed on the Java side makes the matching property throw when it is first
        /// used.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("br/com/cyvinix/gedi/structs/GEDI_KMS_st_KB", typeof(GEDI_KMS_st_KB));

        /// <summary>
        /// Raw JNI handle of the bound Java class, taken from the class reference that _members
        /// holds.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report the Java class and managed type this binding
        /// maps. The Java.Lang.Object base compares them with the runtime type of an instance,
        /// which can be a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists, so no Java constructor
        /// runs. The transfer value says whether this wrapper takes over the given reference or
        /// makes its own.
        /// </summary>
        protected GEDI_KMS_st_KB(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe GEDI_KMS_st_KB() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call with IntPtr.Zero leaves the wrapper without a Java object. If a handle
            // is already present, the constructor returns early so that a second Java instance is
            // not created.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniObjectReference o;
                // Passing GetType() rather than the fixed class lets a managed subclass get an
                // instance of its own Java type. TransferLocalRef then lets SetHandle keep a
                // lasting reference and release the local one.
                o = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
                SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java no-argument constructor only after SetHandle, because it acts on
                // the handle this wrapper now holds.
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

        [global::Android.Runtime.Register("abKCV")]
        public unsafe IList<byte> AbKCV
        {
            get
            {
                // The ID joins the Java field name and its JNI descriptor, where [B means byte[].
                // It must match the Java declaration exactly, or the lookup fails.
                const string __id = "abKCV.[B";
                try
                {
                    // Each read goes back to the Java field, so a change made on the Java side
                    // shows on the next read of this property.
                    var __v = _members.InstanceFields.GetObjectValue(__id, this);
                    // GetObjectValue yields a local reference. TransferLocalRef hands it to the
                    // conversion, which releases it, so repeated reads do not pile up JNI local
                    // references.
                    return global::Android.Runtime.JavaArray<byte>.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
            set
            {
                const string __id = "abKCV.[B";
                // Converts the managed list into a Java byte array held through a local reference.
                IntPtr __v = JavaArray<byte>.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference(__v));
                }
                finally
                {
                    // Deleting the local reference in finally frees it even when SetValue throws.
                    // The field's own reference keeps the stored array alive.
                    JNIEnv.DeleteLocalRef(__v);
                }
            }
        }

        [global::Android.Runtime.Register("abKEKIndex")]
        public unsafe IList<byte> AbKEKIndex
        {
            get
            {
                // Same get and set path as AbKCV, bound to the abKEKIndex byte[] field.
                const string __id = "abKEKIndex.[B";
                try
                {
                    var __v = _members.InstanceFields.GetObjectValue(__id, this);
                    return global::Android.Runtime.JavaArray<byte>.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
            set
            {
                const string __id = "abKEKIndex.[B";
                IntPtr __v = JavaArray<byte>.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference(__v));
                }
                finally
                {
                    // The local reference is released here while the Java field keeps pointing at
                    // the new array.
                    JNIEnv.DeleteLocalRef(__v);
                }
            }
        }

        [global::Android.Runtime.Register("abKSN")]
        public unsafe IList<byte> AbKSN
        {
            get
            {
                // Bound to abKSN with the same [B descriptor. A mismatch in either part of the ID
                // breaks only this property.
                const string __id = "abKSN.[B";
                try
                {
                    var __v = _members.InstanceFields.GetObjectValue(__id, this);
                    return global::Android.Runtime.JavaArray<byte>.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
            set
            {
                const string __id = "abKSN.[B";
                // Each assignment replaces the whole Java array object stored in the field, not
                // individual bytes within it.
                IntPtr __v = JavaArray<byte>.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference(__v));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(__v);
                }
            }
        }

        [global::Android.Runtime.Register("abKey")]
        public unsafe IList<byte> AbKey
        {
            get
            {
                // Reads and writes abKey the same way as the other byte[] properties. The value
                // returned by the getter reflects the Java field at the moment of the call.
                const string __id = "abKey.[B";
                try
                {
                    var __v = _members.InstanceFields.GetObjectValue(__id, this);
                    return global::Android.Runtime.JavaArray<byte>.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
            set
            {
                const string __id = "abKey.[B";
                // As in the other setters, conversion happens before the try, so the finally block
                // only ever deletes a handle that was actually created.
                IntPtr __v = JavaArray<byte>.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference(__v));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(__v);
                }
            }
        }

        [global::Android.Runtime.Register("abKeyIndex")]
        public unsafe IList<byte> AbKeyIndex
        {
            get
            {
                // Bound to the abKeyIndex byte[] field through the shared _members cache.
                const string __id = "abKeyIndex.[B";
                try
                {
                    var __v = _members.InstanceFields.GetObjectValue(__id, this);
                    return global::Android.Runtime.JavaArray<byte>.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
            set
            {
                const string __id = "abKeyIndex.[B";
                IntPtr __v = JavaArray<byte>.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference(__v));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(__v);
                }
            }
        }

        [global::Android.Runtime.Register("abKeyLen")]
        public unsafe IList<byte> AbKeyLen
        {
            get
            {
                // Although abKeyLen is a length by name, the code binds it as a byte[] field, not
                // a number, and exposes it as IList<byte>.
                const string __id = "abKeyLen.[B";
                try
                {
                    var __v = _members.InstanceFields.GetObjectValue(__id, this);
                    return global::Android.Runtime.JavaArray<byte>.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
            set
            {
                const string __id = "abKeyLen.[B";
                IntPtr __v = JavaArray<byte>.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference(__v));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(__v);
                }
            }
        }

        [global::Android.Runtime.Register("abRND")]
        public unsafe IList<byte> AbRND
        {
            get
            {
                // Bound to abRND. It follows the same local-reference handling as the other byte[]
                // properties.
                const string __id = "abRND.[B";
                try
                {
                    var __v = _members.InstanceFields.GetObjectValue(__id, this);
                    return global::Android.Runtime.JavaArray<byte>.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
            set
            {
                const string __id = "abRND.[B";
                IntPtr __v = JavaArray<byte>.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference(__v));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(__v);
                }
            }
        }

        [global::Android.Runtime.Register("bKEKType")]
        public unsafe GEDI_KMS_e_KEYTYPE BKEKType
        {
            get
            {
                // Java enums are objects, so the descriptor has the L...; form and the value
                // crosses JNI as a reference, not a number. BKeyType uses the same enum type, so
                // both fields take the same constants.
                const string __id = "bKEKType.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYTYPE;";
                try
                {
                    var __v = _members.InstanceFields.GetObjectValue(__id, this);
                    // GetObject wraps the local reference in the managed GEDI_KMS_e_KEYTYPE
                    // binding type. TransferLocalRef makes the wrapper take over that local
                    // reference.
                    return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
            set
            {
                const string __id = "bKEKType.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYTYPE;";
                // JNIEnv.ToLocalJniHandle yields a new local reference to the Java object behind
                // the managed enum wrapper. The finally block frees it once the field holds its
                // own reference.
                IntPtr __v = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference(__v));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(__v);
                }
            }
        }

        [global::Android.Runtime.Register("bKeyPurpose")]
        public unsafe GEDI_KMS_e_KEYPURPOSE BKeyPurpose
        {
            get
            {
                // The only field of the GEDI_KMS_e_KEYPURPOSE enum type, with its descriptor
                // naming that Java enum class.
                const string __id = "bKeyPurpose.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYPURPOSE;";
                try
                {
                    var __v = _members.InstanceFields.GetObjectValue(__id, this);
                    // Returns the managed binding object for whichever enum constant the Java
                    // field holds.
                    return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYPURPOSE>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
            set
            {
                const string __id = "bKeyPurpose.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYPURPOSE;";
                // Stores the Java enum constant behind value into the field. The local reference
                // is then released in finally.
                IntPtr __v = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference(__v));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(__v);
                }
            }
        }

        [global::Android.Runtime.Register("bKeyType")]
        public unsafe GEDI_KMS_e_KEYTYPE BKeyType
        {
            get
            {
                // Same enum type and descriptor form as BKEKType, but resolved against the
                // separate bKeyType field.
                const string __id = "bKeyType.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYTYPE;";
                try
                {
                    var __v = _members.InstanceFields.GetObjectValue(__id, this);
                    // The local reference from GetObjectValue is handed to GetObject, which wraps
                    // it in the enum binding.
                    return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_KEYTYPE>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
            set
            {
                const string __id = "bKeyType.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_KEYTYPE;";
                IntPtr __v = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference(__v));
                }
                finally
                {
                    // Frees the temporary local reference. The Java field keeps referring to the
                    // assigned enum constant.
                    JNIEnv.DeleteLocalRef(__v);
                }
            }
        }

    }
}
