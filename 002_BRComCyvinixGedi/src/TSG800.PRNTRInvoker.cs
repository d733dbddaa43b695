/*
 * Concrete wrapper for the abstract PRNTR, used when the runtime must wrap a Java PRNTR that has
 * no managed subclass. Its own peer members and ThresholdType make calls dispatch virtually into
 * Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BR.Com.Cyvinix.Gedi
{
    [global::Android.Runtime.Register ("br/com/cyvinix/gedi/PRNTR", DoNotGenerateAcw=true)]
    internal class PRNTRInvoker : PRNTR {

        internal static new readonly JniPeerMembers _members = new JniPeerMembers ("br/com/cyvinix/gedi/PRNTR", typeof (PRNTRInvoker));

        public PRNTRInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

    }
}
