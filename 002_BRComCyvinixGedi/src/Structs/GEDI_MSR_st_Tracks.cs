/*
 * Gives managed code the three byte-array fields abTk1Buf, abTk2Buf and abTk3Buf of a Java
 * br/com/cyvinix/gedi/structs/GEDI_MSR_st_Tracks object. Each property resolves its field through
 * the shared static _members table using the id "name.[B". The getter turns the Java byte[] into
 * an IList<byte>. The setter turns a managed list into a Java byte[] reference and stores that in
 * the field.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace BR.Com.Cyvinix.Gedi.Structs
{
    [Register("br/com/cyvinix/gedi/structs/GEDI_MSR_st_Tracks", DoNotGenerateAcw=true)]
    public class GEDI_MSR_st_Tracks : global::Java.Lang.Object
    {
        [Register("abTk1Buf")]
        public IList<System.Byte> AbTk1Buf {
            get {
                // "[B" is the JNI descriptor for byte[], so this id names field abTk1Buf with type
                // byte[].
                const string __id = "abTk1Buf.[B";
                
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                // FromJniHandle builds the IList<byte> from the field's array reference, and
                // TransferLocalRef lets it release that local reference afterward.
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "abTk1Buf.[B";
                
                // ToLocalJniHandle yields a local reference to a Java byte[] for the list, which
                // is what SetValue needs for an array-typed field.
                IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference (native_value));
                } finally {
                    // Releasing in finally keeps the local reference from leaking when SetValue
                    // throws.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Same array read and write steps as AbTk1Buf, aimed at field abTk2Buf.
        /// </summary>
        [Register("abTk2Buf")]
        public IList<System.Byte> AbTk2Buf {
            get {
                const string __id = "abTk2Buf.[B";
                
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "abTk2Buf.[B";
                
                IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Same array read and write steps as AbTk1Buf, aimed at field abTk3Buf.
        /// </summary>
        [Register("abTk3Buf")]
        public IList<System.Byte> AbTk3Buf {
            get {
                const string __id = "abTk3Buf.[B";
                
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "abTk3Buf.[B";
                
                IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        /// <summary>
        /// Handle of the Java class, read from the shared member table.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Member table keyed by the Java class name and this managed type; every field id in this
        /// class is resolved through it.
        /// </summary>
        internal static readonly JniPeerMembers _members =  new XAPeerMembers ("br/com/cyvinix/gedi/structs/GEDI_MSR_st_Tracks", typeof (GEDI_MSR_st_Tracks));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// These overrides tell the Java.Lang.Object base which Java class and managed type belong
        /// to this binding level, so it can recognise managed subclasses.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java instance; transfer decides whether this wrapper takes over the
        /// reference.
        /// </summary>
        protected GEDI_MSR_st_Tracks (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe GEDI_MSR_st_Tracks () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Return early when a Java object is already attached, so only one Java instance backs
            // this peer.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // GetType() passes the runtime type, so construction of a managed subclass is
                // handled too.
                var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                // Binding the handle first lets FinishCreateInstance run the no-argument Java
                // constructor on this wrapper's object.
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

    }
}
