// Stand-in for Java.Lang (host: no JVM here; peers are entries in Android.Host.Jvm's handle table).
using System;
using System.Collections.Generic;
using Android.Host;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public class Object : IJavaObject, IJavaPeerable, IDisposable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));

        IntPtr handle;
        bool own;

        // A managed object made with new is its own Java object: its handle is made on first use.
        public IntPtr Handle
        {
            get => handle != IntPtr.Zero || !own ? handle : (handle = Jvm.NewGlobalRef(this));
            private set => handle = value;
        }

        public Object()
        {
            own = true;
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            SetHandle(handle, transfer);
        }

        public virtual JniPeerMembers JniPeerMembers => _members;
        protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;
        protected virtual Type ThresholdType => JniPeerMembers.ManagedPeerType;
        public JniObjectReference PeerReference => new JniObjectReference(Handle, JniObjectReferenceType.Global);

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            Handle = Jvm.Adopt(value, transfer, this);
        }

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
            => (T)Jvm.GetPeer(handle, typeof(T), transfer);

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
            => (T)Jvm.GetPeer(handle, typeof(T), transfer);

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            own = false;
            if (handle == IntPtr.Zero)
                return;
            Jvm.RemovePeer(handle, this);
            handle = IntPtr.Zero;
        }

        // Java's toString(): the Java side's own text, else class name and hash, as Object.toString does.
        public override string ToString()
        {
            var target = Jvm.Target(Handle);
            if (target != null && !ReferenceEquals(target, this))
                return Jvm.ToJavaString(target);
            return Jvm.ClassOf(this).Name.Replace('/', '.') + "@" + GetHashCode().ToString("x");
        }
    }

    [Register("java/lang/Throwable", DoNotGenerateAcw = true)]
    public class Throwable : System.Exception, IJavaObject, IJavaPeerable, IDisposable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Throwable", typeof(Throwable));
        readonly string message;

        IntPtr handle;
        bool own;

        public IntPtr Handle
        {
            get => handle != IntPtr.Zero || !own ? handle : (handle = Jvm.NewGlobalRef(this));
            private set => handle = value;
        }

        public Throwable(string message) : base(message)
        {
            this.message = message;
            own = true;
        }

        public Throwable(IntPtr handle, JniHandleOwnership transfer)
        {
            SetHandle(handle, transfer);
        }

        public virtual JniPeerMembers JniPeerMembers => _members;
        protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;
        protected virtual Type ThresholdType => JniPeerMembers.ManagedPeerType;
        public JniObjectReference PeerReference => new JniObjectReference(Handle, JniObjectReferenceType.Global);

        // getMessage() of the Java throwable this peer stands for.
        public override string Message
        {
            get
            {
                var target = Jvm.Target(Handle);
                if (target != null && !ReferenceEquals(target, this))
                    return Jvm.GetMessage(target);
                return message;
            }
        }

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            Handle = Jvm.Adopt(value, transfer, this);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            own = false;
            if (handle == IntPtr.Zero)
                return;
            Jvm.RemovePeer(handle, this);
            handle = IntPtr.Zero;
        }
    }

    [Register("java/lang/Exception", DoNotGenerateAcw = true)]
    public class Exception : Throwable
    {
        /// <summary>
        /// Only the message and handle constructors exist here, while Xamarin.Android's
        /// Java.Lang.Exception also has parameterless and Throwable-cause constructors.
        /// </summary>
        public Exception(string message) : base(message) { }
        public Exception(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/lang/RuntimeException", DoNotGenerateAcw = true)]
    public class RuntimeException : Exception
    {
        public RuntimeException(string message) : base(message) { }
        public RuntimeException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
    public class IllegalArgumentException : RuntimeException
    {
        public IllegalArgumentException(string message) : base(message) { }
        public IllegalArgumentException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/lang/Enum", DoNotGenerateAcw = true)]
    public abstract class Enum : Object
    {
        protected Enum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/lang/CharSequence", "", "Java.Lang.ICharSequenceInvoker")]
    public interface ICharSequence : IJavaObject, IEnumerable<char>
    {
        /// <summary>
        /// Only ToString is declared here; Xamarin.Android's ICharSequence also declares CharAt,
        /// Length and SubSequenceFormatted.
        /// </summary>
        string ToString();
    }

    /// <summary>
    /// No Run method is declared here, unlike Xamarin.Android's IRunnable, so nothing can be run
    /// through this interface.
    /// </summary>
    [Register("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
    public interface IRunnable : IJavaObject
    {
    }
}
