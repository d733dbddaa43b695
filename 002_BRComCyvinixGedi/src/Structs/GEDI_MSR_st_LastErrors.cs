/*
 * Lets managed code read and write the three GEDI_MSR_e_Status fields (peTk1Err, peTk2Err,
 * peTk3Err) of a Java br/com/cyvinix/gedi/structs/GEDI_MSR_st_LastErrors object. Every property
 * accessor and constructor goes through the shared static _members table, which finds Java fields
 * and constructors by name and JNI signature. Getters return managed wrappers for the Java field
 * values. Setters pass a temporary local reference, which is released as soon as the field is
 * stored.
 */
using System;
using Android.Runtime;
using Java.Interop;
using BR.Com.Cyvinix.Gedi.Enums;

namespace BR.Com.Cyvinix.Gedi.Structs
{
    [Register("br/com/cyvinix/gedi/structs/GEDI_MSR_st_LastErrors", DoNotGenerateAcw=true)]
    public class GEDI_MSR_st_LastErrors : global::Java.Lang.Object
    {
        [Register("peTk1Err")]
        public BR.Com.Cyvinix.Gedi.Enums.GEDI_MSR_e_Status PeTk1Err {
            get {
                // The id is the Java field name, a dot, then its JNI type descriptor; here that is
                // field peTk1Err of class type GEDI_MSR_e_Status. The descriptor must match the
                // Java field's declared type for the lookup to resolve.
                const string __id = "peTk1Err.Lbr/com/cyvinix/gedi/enums/GEDI_MSR_e_Status;";
                
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                // TransferLocalRef hands the local reference from GetObjectValue over to the
                // wrapper lookup, which releases it, so reading the property leaves no JNI local
                // reference behind.
                return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_MSR_e_Status> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "peTk1Err.Lbr/com/cyvinix/gedi/enums/GEDI_MSR_e_Status;";
                
                // The status value is itself a Java object, so the setter needs a JNI handle for
                // it rather than a plain number.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference (native_value));
                } finally {
                    // Deleting the local reference in finally frees it even if SetValue throws, so
                    // repeated sets cannot fill the JNI local reference table.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Same read and write steps as PeTk1Err, aimed at field peTk2Err.
        /// </summary>
        [Register("peTk2Err")]
        public BR.Com.Cyvinix.Gedi.Enums.GEDI_MSR_e_Status PeTk2Err {
            get {
                const string __id = "peTk2Err.Lbr/com/cyvinix/gedi/enums/GEDI_MSR_e_Status;";
                
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_MSR_e_Status> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "peTk2Err.Lbr/com/cyvinix/gedi/enums/GEDI_MSR_e_Status;";
                
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Same read and write steps as PeTk1Err, aimed at field peTk3Err.
        /// </summary>
        [Register("peTk3Err")]
        public BR.Com.Cyvinix.Gedi.Enums.GEDI_MSR_e_Status PeTk3Err {
            get {
                const string __id = "peTk3Err.Lbr/com/cyvinix/gedi/enums/GEDI_MSR_e_Status;";
                
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_MSR_e_Status> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "peTk3Err.Lbr/com/cyvinix/gedi/enums/GEDI_MSR_e_Status;";
                
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        /// <summary>
        /// Handle of the Java class, taken from the shared member table instead of being looked up
        /// again on each call.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// One member table per class, keyed by the Java class name and this managed type. Each
        /// field id and constructor signature used in this class is resolved through it.
        /// </summary>
        internal static readonly JniPeerMembers _members =  new XAPeerMembers ("br/com/cyvinix/gedi/structs/GEDI_MSR_st_LastErrors", typeof (GEDI_MSR_st_LastErrors));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
        /// managed type this binding level stands for, so the base can tell this class apart from
        /// managed subclasses.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the runtime wraps a Java instance that already exists; transfer says whether
        /// this wrapper takes over the passed reference.
        /// </summary>
        protected GEDI_MSR_st_LastErrors (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe GEDI_MSR_st_LastErrors () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java object is already attached to this peer, so the
            // constructor must not create a second one.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Passing GetType() lets creation follow the actual runtime type, which matters
                // when a managed subclass is being constructed.
                var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                // The handle has to be set before FinishCreateInstance, because the finishing step
                // works on this wrapper's Java object.
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

    }
}
