/*
 * Wraps a Java br/com/cyvinix/gedi/structs/GEDI_PRNTR_st_PictureConfig object holding an
 * alignment, of Java class GEDI_PRNTR_e_Alignment, plus three int fields: offset, width and
 * height. Properties read and write those Java fields through the shared _members table. The
 * alignment is passed as an object reference; the ints are passed by value. Three constructors
 * call the matching Java constructors: no arguments, alignment only, or alignment with offset,
 * width and height in that order.
 */
using System;
using Android.Runtime;
using Java.Interop;
using BR.Com.Cyvinix.Gedi.Enums;

namespace BR.Com.Cyvinix.Gedi.Structs
{
    [Register("br/com/cyvinix/gedi/structs/GEDI_PRNTR_st_PictureConfig", DoNotGenerateAcw=true)]
    public class GEDI_PRNTR_st_PictureConfig : global::Java.Lang.Object
    {
        [Register ("alignment")]
        public BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_Alignment Alignment {
            get {
                // Field alignment with JNI descriptor
                // Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_Alignment; — the L...; form marks an
                // object type.
                const string __id = "alignment.Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_Alignment;";
                
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                // TransferLocalRef makes the wrapper lookup release the local reference returned
                // by GetObjectValue.
                return global::Java.Lang.Object.GetObject<BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_Alignment> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "alignment.Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_Alignment;";
                
                // The alignment is a Java object, so it is stored through a JNI handle rather than
                // as a primitive.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference (native_value));
                } finally {
                    // Freed in finally so that a failing SetValue still releases the local
                    // reference.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [Register ("height")]
        public int Height {
            get {
                // "I" is the JNI descriptor for int, so this id names the int field height.
                const string __id = "height.I";
                // Primitive fields come back by value, so unlike the object fields there is no
                // local reference to release.
                return _members.InstanceFields.GetInt32Value (__id, this);
            }
            set {
                const string __id = "height.I";
                _members.InstanceFields.SetValue (__id, this, value);
            }
        }

        /// <summary>
        /// Same int field access as Height, aimed at field offset.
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

        /// <summary>
        /// Same int field access as Height, aimed at field width.
        /// </summary>
        [Register ("width")]
        public int Width {
            get {
                const string __id = "width.I";
                return _members.InstanceFields.GetInt32Value (__id, this);
            }
            set {
                const string __id = "width.I";
                _members.InstanceFields.SetValue (__id, this, value);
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
        /// Member table keyed by the Java class name and this managed type; the field ids and the
        /// three constructor signatures used in this class are resolved through it.
        /// </summary>
        internal static readonly JniPeerMembers _members =  new XAPeerMembers ("br/com/cyvinix/gedi/structs/GEDI_PRNTR_st_PictureConfig", typeof (GEDI_PRNTR_st_PictureConfig));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// These overrides tell the Java.Lang.Object base which Java class and managed type belong
        /// to this binding level, so it can tell this class apart from subclasses.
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
        protected GEDI_PRNTR_st_PictureConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe GEDI_PRNTR_st_PictureConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // An attached handle means the Java object already exists, so no new one is created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // GetType() passes the runtime type, so a managed subclass is handled too.
                var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Calls the Java constructor that takes only an alignment; offset, width and height are
        /// left to whatever that Java constructor sets.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_Alignment;)V", "")]
        public unsafe GEDI_PRNTR_st_PictureConfig (BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_Alignment alignment) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                // The single argument slot is allocated on the stack and is only valid for the
                // duration of this constructor.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null alignment becomes a zero handle, which reaches Java as null.
                __args [0] = new JniArgumentValue (alignment == null ? IntPtr.Zero : ((global::Java.Lang.Object) alignment).Handle);
                var __o = _members.InstanceMethods.StartCreateInstance ("(Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_Alignment;)V", GetType (), __args);
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_Alignment;)V", this, __args);
            } finally {
                // Only the raw handle was copied into __args, so KeepAlive keeps the alignment
                // wrapper reachable until both creation calls have finished.
                global::System.GC.KeepAlive (alignment);
            }
        }

        [global::Android.Runtime.Register (".ctor", "(Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_Alignment;III)V", "")]
        public unsafe GEDI_PRNTR_st_PictureConfig (BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_Alignment alignment, int offset, int width, int height) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Slot order must follow the signature (alignment, then three ints): new
                // GEDI_PRNTR_st_PictureConfig(a, 10, 200, 50) passes offset 10, width 200, height
                // 50. This order differs from the order the properties are declared in.
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (alignment == null ? IntPtr.Zero : ((global::Java.Lang.Object) alignment).Handle);
                __args [1] = new JniArgumentValue (offset);
                __args [2] = new JniArgumentValue (width);
                __args [3] = new JniArgumentValue (height);
                var __o = _members.InstanceMethods.StartCreateInstance ("(Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_Alignment;III)V", GetType (), __args);
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_Alignment;III)V", this, __args);
            } finally {
                // Keeps the alignment wrapper alive while Java still uses its handle from __args.
                global::System.GC.KeepAlive (alignment);
            }
        }
    }
}
