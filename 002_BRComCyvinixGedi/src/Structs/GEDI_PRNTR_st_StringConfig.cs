/*
 * Wraps a Java br/com/cyvinix/gedi/structs/GEDI_PRNTR_st_StringConfig object holding an
 * android.graphics.Paint and two int fields, lineSpace and offset. Properties read and write those
 * Java fields through the shared _members table. The Paint is passed as an object reference; the
 * ints are passed by value. Three constructors call the matching Java constructors: no arguments,
 * paint only, or paint with lineSpace and offset in that order.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BR.Com.Cyvinix.Gedi.Structs
{
    [Register("br/com/cyvinix/gedi/structs/GEDI_PRNTR_st_StringConfig", DoNotGenerateAcw=true)]
    public class GEDI_PRNTR_st_StringConfig : global::Java.Lang.Object
    {
        [Register ("lineSpace")]
        public int LineSpace {
            get {
                // "I" is the JNI int descriptor, so this id names the int field lineSpace.
                const string __id = "lineSpace.I";
                // Returned by value, so there is no JNI reference to release.
                return _members.InstanceFields.GetInt32Value (__id, this);
            }
            set {
                const string __id = "lineSpace.I";
                _members.InstanceFields.SetValue (__id, this, value);
            }
        }

        /// <summary>
        /// Same int field access as LineSpace, aimed at field offset.
        /// </summary>
        [Register ("offset")]
        public int Offset {
            get {
                const string __id = "offset.I";
                return _members.InstanceFields.GetInt32Value (__id, this);
            }
            set {
                const string __id = "offset.I";
                _members.InstanceFields.SetValue (__id, this, value);
            }
        }

        [Register ("paint")]
        public Android.Graphics.Paint Paint {
            get {
                // The descriptor Landroid/graphics/Paint; types the field as the Android Paint
                // class.
                const string __id = "paint.Landroid/graphics/Paint;";
                
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                // GetObject returns a managed Paint wrapper for the field's value;
                // TransferLocalRef makes it release the local reference.
                return global::Java.Lang.Object.GetObject<Android.Graphics.Paint> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "paint.Landroid/graphics/Paint;";
                
                // Paint is a Java object, so the setter needs a JNI handle for it before storing.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference (native_value));
                } finally {
                    // Freed in finally so that an exception in SetValue still releases the local
                    // reference.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        /// <summary>
        /// Handle of the Java class, held by the shared member table.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Member table keyed by the Java class name and this managed type; each field id and
        /// constructor signature in this class is resolved through it.
        /// </summary>
        internal static readonly JniPeerMembers _members =  new XAPeerMembers ("br/com/cyvinix/gedi/structs/GEDI_PRNTR_st_StringConfig", typeof (GEDI_PRNTR_st_StringConfig));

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
        protected GEDI_PRNTR_st_StringConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe GEDI_PRNTR_st_StringConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java object is already attached, creating another would give this peer a second
            // instance, so return.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Passing GetType() lets creation follow the actual runtime type, including
                // managed subclasses.
                var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Calls the Java constructor that takes only a Paint; lineSpace and offset are left to
        /// that Java constructor.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Landroid/graphics/Paint;)V", "")]
        public unsafe GEDI_PRNTR_st_StringConfig (Android.Graphics.Paint paint) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                // One stack-allocated argument slot, valid only while this constructor runs.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null paint is sent as a zero handle, which Java receives as null.
                __args [0] = new JniArgumentValue (paint == null ? IntPtr.Zero : ((global::Java.Lang.Object) paint).Handle);
                var __o = _members.InstanceMethods.StartCreateInstance ("(Landroid/graphics/Paint;)V", GetType (), __args);
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/graphics/Paint;)V", this, __args);
            } finally {
                // Only paint's raw handle sits in __args, so KeepAlive stops the wrapper from
                // being collected before both creation calls finish.
                global::System.GC.KeepAlive (paint);
            }
        }

        [global::Android.Runtime.Register (".ctor", "(Landroid/graphics/Paint;II)V", "")]
        public unsafe GEDI_PRNTR_st_StringConfig (Android.Graphics.Paint paint, int lineSpace, int offset) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Slot order follows the signature (paint, then two ints): new
                // GEDI_PRNTR_st_StringConfig(p, 4, 20) passes lineSpace 4 and offset 20. Swapping
                // the two ints would swap those fields.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (paint == null ? IntPtr.Zero : ((global::Java.Lang.Object) paint).Handle);
                __args [1] = new JniArgumentValue (lineSpace);
                __args [2] = new JniArgumentValue (offset);
                var __o = _members.InstanceMethods.StartCreateInstance ("(Landroid/graphics/Paint;II)V", GetType (), __args);
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/graphics/Paint;II)V", this, __args);
            } finally {
                // Keeps the Paint wrapper reachable until Java has finished using its handle.
                global::System.GC.KeepAlive (paint);
            }
        }
    }
}
