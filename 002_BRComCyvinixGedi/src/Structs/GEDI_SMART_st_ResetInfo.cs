/*
 * Gives managed code the fields of a Java br/com/cyvinix/gedi/structs/GEDI_SMART_st_ResetInfo
 * object: the byte array abATR and the peCardType field, of Java class GEDI_SMART_e_Type. Both
 * properties resolve their field through the shared static _members table. Getters convert the
 * Java values to managed ones: an IList<byte> for abATR and a wrapper object for peCardType.
 * Setters pass a local reference that is released once the field is stored.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using BR.Com.Cyvinix.Gedi.Enums;

namespace BR.Com.Cyvinix.Gedi.Structs
{
    [Register("br/com/cyvinix/gedi/structs/GEDI_SMART_st_ResetInfo", DoNotGenerateAcw=true)]
    public class GEDI_SMART_st_ResetInfo : global::Java.Lang.Object
    {
        [Register("abATR")]
        public IList<System.Byte> AbATR {
            get {
                // "[B" is the JNI byte[] descriptor, so this id names field abATR with type
                // byte[].
                const string __id = "abATR.[B";
                
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                // Builds the IList<byte> from the field's array reference; TransferLocalRef lets
                // that conversion release the local reference.
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "abATR.[B";
                
                // The list is turned into a local reference to a Java byte[], which is the form
                // SetValue needs for this field.
                IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference (native_value));
                } finally {
                    // Released in finally so that a failing SetValue does not leak the reference.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [Register("peCardType")]
        public BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Type PeCardType {
            get {
                const string __id = "peCardType.Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Type;";
                
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                // The field holds a Java object, so it comes back as a managed wrapper, with
                // TransferLocalRef releasing the local reference.
                return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_SMART_e_Type> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "peCardType.Lbr/com/cyvinix/gedi/enums/GEDI_SMART_e_Type;";
                
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference (native_value));
                } finally {
                    // Same release-in-finally rule as the abATR setter.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Member table keyed by the Java class name and this managed type; both field ids above
        /// are resolved through it.
        /// </summary>
        internal static readonly JniPeerMembers _members =  new XAPeerMembers ("br/com/cyvinix/gedi/structs/GEDI_SMART_st_ResetInfo", typeof (GEDI_SMART_st_ResetInfo));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// These overrides tell the Java.Lang.Object base which Java class and managed type belong
        /// to this binding level.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        protected GEDI_SMART_st_ResetInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe GEDI_SMART_st_ResetInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already present when the Java object exists before this peer, so no
            // second instance is made.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // GetType() passes the runtime type; the handle is then bound before
                // FinishCreateInstance completes the no-argument construction.
                var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

    }
}
