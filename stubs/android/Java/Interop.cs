// Stand-in for Java.Interop (host: no JVM here; calls reach the device's Java side through Android.Host.Jvm).
using System;
using System.Runtime.InteropServices;
using Android.Host;

namespace Java.Interop
{
    public interface IJavaPeerable : IDisposable
    {
        JniObjectReference PeerReference { get; }
    }

    public enum JniObjectReferenceType
    {
        Invalid = 0,
        Local = 1,
        Global = 2,
    }

    public struct JniObjectReference
    {
        public IntPtr Handle { get; }
        public JniObjectReferenceType Type { get; }

        public JniObjectReference(IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid)
        {
            Handle = handle;
            Type = type;
        }
    }

    // One JNI argument slot (a jvalue union).
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    public struct JniArgumentValue
    {
        /// <summary>
        /// Only bool, sbyte, int and reference slots exist here, while Java.Interop's
        /// JniArgumentValue also takes char, short, long, float and double.
        /// </summary>
        [FieldOffset(0)] bool z;
        [FieldOffset(0)] sbyte b;
        [FieldOffset(0)] int i;
        [FieldOffset(0)] IntPtr l;

        public JniArgumentValue(bool value) { this = default; z = value; }
        public JniArgumentValue(sbyte value) { this = default; b = value; }
        public JniArgumentValue(int value) { this = default; i = value; }
        public JniArgumentValue(IntPtr value) { this = default; l = value; }
    }

    public sealed class JniType
    {
        public string Name { get; }
        /// <summary>
        /// Each read asks Jvm.Class again, while Java.Interop's JniType holds one global class
        /// reference and can be disposed.
        /// </summary>
        public JniObjectReference PeerReference => new JniObjectReference(Jvm.Class(Name).Handle, JniObjectReferenceType.Global);

        public JniType(string classname) { Name = classname; }
    }

    public class JniPeerMembers
    {
        public string JniPeerTypeName { get; }
        public Type ManagedPeerType { get; }
        public JniType JniPeerType { get; }
        public JniInstanceMethods InstanceMethods { get; }
        public JniInstanceFields InstanceFields { get; }
        public JniStaticMethods StaticMethods { get; }
        public JniStaticFields StaticFields { get; }

        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            JniPeerType = new JniType(jniPeerTypeName);
            InstanceMethods = new JniInstanceMethods(this);
            InstanceFields = new JniInstanceFields(this);
            StaticMethods = new JniStaticMethods(this);
            StaticFields = new JniStaticFields(this);
        }

        static object Self(IJavaPeerable self) => Jvm.Target(self.PeerReference.Handle);
        static JniObjectReference Ref(object value) => new JniObjectReference(Jvm.NewLocalRef(value), JniObjectReferenceType.Local);

        public sealed class JniInstanceMethods
        {
            readonly JniPeerMembers members;
            internal JniInstanceMethods(JniPeerMembers members) { this.members = members; }

            // The Java object is constructed here; FinishCreateInstance has nothing left to do.
            public unsafe JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
                => Ref(Jvm.NewObject(members.JniPeerTypeName, constructorSignature, Jvm.Args(constructorSignature, parameters)));

            /// <summary>
            /// Java.Interop picks the Java class from declaringType and, unless NewObject is
            /// required, only allocates the object at start and runs the constructor in
            /// FinishCreateInstance; here declaringType is unused, the object is always a plain
            /// JniPeerTypeName built with NewObject, and this body is empty.
            /// </summary>
            public unsafe void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) { }

            unsafe object Invoke(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => Jvm.Call(Self(self), members.JniPeerTypeName, encodedMember, Jvm.Args(encodedMember, parameters));

            public unsafe void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke(encodedMember, self, parameters);
            public unsafe void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke(encodedMember, self, parameters);
            public unsafe bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToBoolean(Invoke(encodedMember, self, parameters));
            public unsafe int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToInt32(Invoke(encodedMember, self, parameters));
            public unsafe int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToInt32(Invoke(encodedMember, self, parameters));
            public unsafe JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Ref(Invoke(encodedMember, self, parameters));
            public unsafe JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Ref(Invoke(encodedMember, self, parameters));
        }

        public sealed class JniStaticMethods
        {
            readonly JniPeerMembers members;
            internal JniStaticMethods(JniPeerMembers members) { this.members = members; }

            unsafe object Invoke(string encodedMember, JniArgumentValue* parameters)
                => Jvm.CallStatic(members.JniPeerTypeName, encodedMember, Jvm.Args(encodedMember, parameters));

            public unsafe void InvokeVoidMethod(string encodedMember, JniArgumentValue* parameters) => Invoke(encodedMember, parameters);
            public unsafe JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) => Ref(Invoke(encodedMember, parameters));
        }

        public sealed class JniInstanceFields
        {
            readonly JniPeerMembers members;
            internal JniInstanceFields(JniPeerMembers members) { this.members = members; }

            object Get(string encodedMember, IJavaPeerable self) => Jvm.GetField(Self(self), encodedMember);
            void Set(string encodedMember, IJavaPeerable self, object value) => Jvm.SetField(Self(self), encodedMember, value);

            public bool GetBooleanValue(string encodedMember, IJavaPeerable self) => Convert.ToBoolean(Get(encodedMember, self));
            public sbyte GetSByteValue(string encodedMember, IJavaPeerable self) => Convert.ToSByte(Get(encodedMember, self));
            public int GetInt32Value(string encodedMember, IJavaPeerable self) => Convert.ToInt32(Get(encodedMember, self));
            public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self) => Ref(Get(encodedMember, self));
            public void SetValue(string encodedMember, IJavaPeerable self, bool value) => Set(encodedMember, self, value);
            public void SetValue(string encodedMember, IJavaPeerable self, sbyte value) => Set(encodedMember, self, value);
            public void SetValue(string encodedMember, IJavaPeerable self, int value) => Set(encodedMember, self, value);
            public void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value) => Set(encodedMember, self, Jvm.Target(value.Handle));
        }

        public sealed class JniStaticFields
        {
            readonly JniPeerMembers members;
            internal JniStaticFields(JniPeerMembers members) { this.members = members; }

            object Get(string encodedMember) => Jvm.GetStaticField(members.JniPeerTypeName, encodedMember);
            void Set(string encodedMember, object value) => Jvm.SetStaticField(members.JniPeerTypeName, encodedMember, value);

            public bool GetBooleanValue(string encodedMember) => Convert.ToBoolean(Get(encodedMember));
            public int GetInt32Value(string encodedMember) => Convert.ToInt32(Get(encodedMember));
            public long GetInt64Value(string encodedMember) => Convert.ToInt64(Get(encodedMember));
            public JniObjectReference GetObjectValue(string encodedMember) => Ref(Get(encodedMember));
            public void SetValue(string encodedMember, int value) => Set(encodedMember, value);
            public void SetValue(string encodedMember, long value) => Set(encodedMember, value);
        }
    }
}
