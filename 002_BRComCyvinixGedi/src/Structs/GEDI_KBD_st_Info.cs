using System;
using Android.Runtime;
using Java.Interop;

namespace BR.Com.Cyvinix.Gedi.Structs
{
    /// <summary>
    /// Managed peer for the Java class of the same name. The binding only passes it to and from
    /// Java, so it carries no fields of its own; its values stay on the Java side.
    /// </summary>
    [Register("br/com/cyvinix/gedi/structs/GEDI_KBD_st_Info", DoNotGenerateAcw=true)]
    public class GEDI_KBD_st_Info : global::Java.Lang.Object
    {
        /// <summary>
        /// Handle of the Java class, resolved from the JNI name passed to _members.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        internal static readonly JniPeerMembers _members =  new XAPeerMembers ("br/com/cyvinix/gedi/structs/GEDI_KBD_st_Info", typeof (GEDI_KBD_st_Info));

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
        /// Used by the runtime to wrap an existing Java object. The transfer argument decides
        /// whether this wrapper takes over the reference or leaves it to the caller.
        /// </summary>
        protected GEDI_KBD_st_Info (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

    }
}
