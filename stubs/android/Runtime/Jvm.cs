// Stand-in for the Java VM (host: no JVM here): the handle table and the "Java-side" classes the device plays, reached by JNI.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Android.Host
{
    // A Java class on the device's side: methods, constructors and static fields, keyed by JNI name and signature.
    public sealed class JClass
    {
        readonly List<JClass> interfaces = new List<JClass>();
        readonly Dictionary<string, Func<object, object[], object>> methods = new Dictionary<string, Func<object, object[], object>>();
        readonly Dictionary<string, Func<object[], object>> statics = new Dictionary<string, Func<object[], object>>();
        readonly Dictionary<string, Func<object[], object>> ctors = new Dictionary<string, Func<object[], object>>();
        readonly Dictionary<string, object> staticFields = new Dictionary<string, object>();

        public string Name { get; }
        public JClass Super { get; private set; }
        public IntPtr Handle => Jvm.NewGlobalRef(this);

        internal JClass(string name) { Name = name; }

        public JClass Extends(string name) { Super = Jvm.Class(name); return this; }
        public JClass Implements(params string[] names) { foreach (var n in names) interfaces.Add(Jvm.Class(n)); return this; }

        // encoded: "name.(args)ret", as JniPeerMembers spells it.
        public JClass Method(string encoded, Func<object, object[], object> body) { lock (methods) methods[encoded] = body; return this; }
        public JClass Static(string encoded, Func<object[], object> body) { lock (statics) statics[encoded] = body; return this; }
        public JClass Constructor(string signature, Func<object[], object> body) { lock (ctors) ctors[signature] = body; return this; }
        public JClass Field(string name, object value) { lock (staticFields) staticFields[name] = value; return this; }

        internal Func<object, object[], object> FindMethod(string encoded)
        {
            lock (methods)
                if (methods.TryGetValue(encoded, out var m))
                    return m;
            return Super?.FindMethod(encoded) ?? interfaces.Select(i => i.FindMethod(encoded)).FirstOrDefault(m => m != null);
        }

        internal Func<object[], object> FindStatic(string encoded)
        {
            lock (statics)
                if (statics.TryGetValue(encoded, out var m))
                    return m;
            return Super?.FindStatic(encoded);
        }

        internal Func<object[], object> FindConstructor(string signature)
        {
            lock (ctors)
                return ctors.TryGetValue(signature, out var c) ? c : null;
        }

        internal bool TryGetStaticField(string name, out object value)
        {
            lock (staticFields)
                if (staticFields.TryGetValue(name, out value))
                    return true;
            if (Super != null && Super.TryGetStaticField(name, out value))
                return true;
            foreach (var i in interfaces)
                if (i.TryGetStaticField(name, out value))
                    return true;
            return false;
        }

        internal bool SetStaticField(string name, object value)
        {
            lock (staticFields)
                if (staticFields.ContainsKey(name)) { staticFields[name] = value; return true; }
            return Super != null && Super.SetStaticField(name, value);
        }

        public bool IsAssignableTo(JClass other)
        {
            if (other == this || other.Name == "java/lang/Object")
                return true;
            return (Super != null && Super.IsAssignableTo(other)) || interfaces.Any(i => i.IsAssignableTo(other));
        }

        public override string ToString() => Name;
    }

    // An object of a device-side Java class; instance fields by name.
    public class JObject
    {
        public JClass Class { get; }
        public Dictionary<string, object> Fields { get; } = new Dictionary<string, object>();

        public JObject(JClass @class) { Class = @class; }
        public JObject(string className) : this(Jvm.Class(className)) { }

        public object this[string field]
        {
            get { lock (Fields) return Fields.TryGetValue(field, out var v) ? v : null; }
            set { lock (Fields) Fields[field] = value; }
        }
    }

    // What device-side Java code throws: carries the Java throwable object.
    public sealed class JavaException : Exception
    {
        public object Throwable { get; }
        public JavaException(object throwable) : base(Jvm.GetMessage(throwable)) { Throwable = throwable; }
    }

    // A method or field id (GetMethodID / GetStaticFieldID).
    public sealed class JMemberId
    {
        public JClass Class { get; }
        public string Key { get; }
        internal JMemberId(JClass @class, string key) { Class = @class; Key = key; }
    }

    public static class Jvm
    {
        static readonly object gate = new object();
        static readonly Dictionary<IntPtr, object> targets = new Dictionary<IntPtr, object>();
        static readonly Dictionary<object, IntPtr> globals = new Dictionary<object, IntPtr>(ReferenceEqualityComparer.Instance);
        static readonly HashSet<IntPtr> locals = new HashSet<IntPtr>();
        static readonly Dictionary<IntPtr, object> peers = new Dictionary<IntPtr, object>();
        static readonly Dictionary<string, JClass> classes = new Dictionary<string, JClass>();
        static readonly Dictionary<string, JMemberId> ids = new Dictionary<string, JMemberId>();
        static Dictionary<string, List<Type>> managedTypes;
        static long next = 0x10000;

        static Jvm()
        {
            AppDomain.CurrentDomain.AssemblyLoad += (s, e) => { lock (gate) managedTypes = null; };
        }

        // ---- handle table ----

        // The one global reference of an object (stable for its life).
        public static IntPtr NewGlobalRef(object target)
        {
            if (target == null)
                return IntPtr.Zero;
            lock (gate)
            {
                // Repeated calls for one object return the same handle here, matched by reference
                // identity, whereas JNI hands out a separate global reference on each call, and
                // each one needs its own DeleteGlobalRef.
                if (globals.TryGetValue(target, out var h))
                    return h;
                h = new IntPtr(next += 8);
                globals[target] = h;
                targets[h] = target;
                return h;
            }
        }

        // A fresh local reference, freed by DeleteLocalRef.
        public static IntPtr NewLocalRef(object target)
        {
            if (target == null)
                return IntPtr.Zero;
            lock (gate)
            {
                // A local reference stays in the table until DeleteLocalRef is called, whereas JNI
                // also frees every local reference when the native frame that made it returns.
                var h = new IntPtr(next += 8);
                targets[h] = target;
                locals.Add(h);
                return h;
            }
        }

        public static void DeleteLocalRef(IntPtr handle)
        {
            lock (gate)
                if (locals.Remove(handle))
                    targets.Remove(handle);
        }

        // Global references are shared by every peer of an object, so they stay.
        public static void DeleteGlobalRef(IntPtr handle) { }

        public static object Target(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return null;
            lock (gate)
                if (targets.TryGetValue(handle, out var t))
                    return t;
            // A stale or unknown handle becomes an ArgumentException that callers can catch,
            // whereas ART with CheckJNI aborts the process on such a reference.
            throw new ArgumentException($"JNI ERROR (app bug): accessed stale or invalid reference 0x{handle.ToInt64():x}");
        }

        // ---- peers ----

        // A peer takes a reference: it keeps the object's global reference and frees a transferred local one.
        public static IntPtr Adopt(IntPtr handle, JniHandleOwnership transfer, object peer)
        {
            if (handle == IntPtr.Zero)
                return IntPtr.Zero;
            var target = Target(handle);
            var g = NewGlobalRef(target);
            if (transfer == JniHandleOwnership.TransferLocalRef)
                DeleteLocalRef(handle);
            if (!ReferenceEquals(target, peer))
                lock (gate)
                    peers[g] = peer;
            return g;
        }

        public static void RemovePeer(IntPtr handle, object peer)
        {
            lock (gate)
            {
                if (peers.TryGetValue(handle, out var p) && ReferenceEquals(p, peer))
                    peers.Remove(handle);
                if (targets.TryGetValue(handle, out var t) && ReferenceEquals(t, peer))
                {
                    targets.Remove(handle);
                    globals.Remove(peer);
                }
            }
        }

        // Java.Lang.Object.GetObject: the managed object itself, the known peer, or a new peer:
        // interfaces through their invoker, classes through the Java object's runtime class.
        public static object GetPeer(IntPtr handle, Type type, JniHandleOwnership transfer = JniHandleOwnership.DoNotTransfer)
        {
            if (handle == IntPtr.Zero)
                return null;
            var target = Target(handle);
            if (transfer == JniHandleOwnership.TransferLocalRef)
                DeleteLocalRef(handle);
            if (type.IsInstanceOfType(target))
                return target;
            var g = NewGlobalRef(target);
            lock (gate)
                if (peers.TryGetValue(g, out var p) && type.IsInstanceOfType(p))
                    return p;
            var peerType = PeerType(target, type);
            try
            {
                return Activator.CreateInstance(peerType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                    null, new object[] { g, JniHandleOwnership.TransferGlobalRef }, null);
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                throw e.InnerException;
            }
        }

        static Type PeerType(object target, Type type)
        {
            if (type.IsInterface)
            {
                var reg = type.GetCustomAttribute<RegisterAttribute>();
                var invoker = reg?.Connector == null ? null : type.Assembly.GetType(reg.Connector.Split(',')[0].Trim().Replace('/', '+'));
                invoker = invoker ?? type.Assembly.GetType(type.FullName + "Invoker");
                if (invoker == null)
                    throw new InvalidCastException($"No invoker for interface {type.FullName}");
                return invoker;
            }
            for (var c = ClassOf(target); c != null; c = c.Super)
            {
                var t = ManagedType(c.Name);
                if (t != null && type.IsAssignableFrom(t))
                    return Concrete(t);
            }
            return Concrete(type);
        }

        static Type Concrete(Type t)
        {
            if (!t.IsAbstract)
                return t;
            return t.Assembly.GetType(t.FullName + "Invoker") ?? throw new InvalidCastException($"No invoker for abstract {t.FullName}");
        }

        // The managed peer class bound to a Java class name ([Register]), if any.
        static Type ManagedType(string javaName)
        {
            Dictionary<string, List<Type>> map;
            lock (gate)
                map = managedTypes;
            if (map == null)
            {
                map = new Dictionary<string, List<Type>>();
                var self = typeof(Jvm).Assembly;
                foreach (var a in AppDomain.CurrentDomain.GetAssemblies())
                {
                    if (a != self && !a.GetReferencedAssemblies().Any(r => r.Name == self.GetName().Name))
                        continue;
                    Type[] types;
                    try { types = a.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                    foreach (var t in types)
                    {
                        if (t.IsInterface || t.IsGenericTypeDefinition || t.Name.EndsWith("Invoker") || t.IsDefined(typeof(ObsoleteAttribute), false))
                            continue;
                        var reg = t.GetCustomAttribute<RegisterAttribute>(false);
                        if (reg == null)
                            continue;
                        if (!map.TryGetValue(reg.Name, out var list))
                            map[reg.Name] = list = new List<Type>();
                        list.Add(t);
                    }
                }
                lock (gate)
                    managedTypes = map;
            }
            return map.TryGetValue(javaName, out var found) ? found[0] : null;
        }

        // ---- classes ----

        // The class of that name (created empty on first mention; the device fills in what it plays).
        public static JClass Class(string name)
        {
            lock (gate)
            {
                if (!classes.TryGetValue(name, out var c))
                {
                    classes[name] = c = new JClass(name);
                    if (name != "java/lang/Object")
                        c.Extends("java/lang/Object");
                }
                return c;
            }
        }

        public static JClass ClassOf(object target)
        {
            switch (target)
            {
                case null: return null;
                case JObject o: return o.Class;
                case JClass _: return Class("java/lang/Class");
                case string _: return Class("java/lang/String");
                case Array _: return Class("[Ljava/lang/Object;");
            }
            for (var t = target.GetType(); t != null; t = t.BaseType)
            {
                var reg = t.GetCustomAttribute<RegisterAttribute>(false);
                if (reg != null)
                    return Class(reg.Name);
            }
            return Class("java/lang/Object");
        }

        public static bool IsInstanceOf(object target, JClass @class)
        {
            if (target == null || @class == null)
                return false;
            if (ClassOf(target).IsAssignableTo(@class))
                return true;
            if (target is JObject || target is JClass)
                return false;
            // A managed object is an instance of every Java type its managed types are bound to.
            var t = target.GetType();
            return t.GetInterfaces().Concat(Ancestors(t)).Any(x => x.GetCustomAttribute<RegisterAttribute>(false)?.Name == @class.Name);
        }

        static IEnumerable<Type> Ancestors(Type t) { for (; t != null; t = t.BaseType) yield return t; }

        public static IntPtr GetMethodID(JClass @class, string name, string signature)
        {
            var key = name + "." + signature;
            // The failure is thrown at once as MissingMethodException, whereas JNI returns null
            // with a pending NoSuchMethodError, which Xamarin raises as
            // Java.Lang.NoSuchMethodError.
            if (@class.FindMethod(key) == null && (name != "<init>" || @class.FindConstructor(signature) == null))
                throw new MissingMethodException($"java.lang.NoSuchMethodError: no method {name}{signature} in class {@class.Name}");
            return NewGlobalRef(Id(@class, key));
        }

        /// <summary>
        /// No check is made that the field exists, so any name gets an id, whereas JNI fails a
        /// lookup of an unknown field with NoSuchFieldError.
        /// </summary>
        public static IntPtr GetFieldID(JClass @class, string name, string signature)
            => NewGlobalRef(Id(@class, name + "." + signature));

        static JMemberId Id(JClass @class, string key)
        {
            lock (gate)
            {
                var k = @class.Name + " " + key;
                if (!ids.TryGetValue(k, out var id))
                    ids[k] = id = new JMemberId(@class, key);
                return id;
            }
        }

        // ---- calls (Java exceptions come out as their managed peers) ----

        public static object Call(object self, string declaringClass, string encodedMember, object[] args)
        {
            if (self == null)
                throw new NullReferenceException($"Attempt to invoke {encodedMember} on a null object reference");
            var m = ClassOf(self).FindMethod(encodedMember) ?? Class(declaringClass).FindMethod(encodedMember)
                ?? throw new MissingMethodException($"java.lang.NoSuchMethodError: no method {encodedMember} in class {ClassOf(self).Name}");
            return Guard(() => m(self, args));
        }

        public static object CallStatic(string className, string encodedMember, object[] args)
        {
            var m = Class(className).FindStatic(encodedMember)
                ?? throw new MissingMethodException($"java.lang.NoSuchMethodError: no static method {encodedMember} in class {className}");
            return Guard(() => m(args));
        }

        public static object NewObject(string className, string signature, object[] args)
        {
            var c = Class(className);
            var ctor = c.FindConstructor(signature);
            // A "()V" constructor that was never registered still yields an empty JObject here,
            // whereas JNI fails with NoSuchMethodError unless the class has a no-argument
            // constructor.
            if (ctor == null && signature == "()V")
                return new JObject(c);
            if (ctor == null)
                throw new MissingMethodException($"java.lang.NoSuchMethodError: no constructor {signature} in class {className}");
            return Guard(() => ctor(args));
        }

        static string FieldName(string encoded) { int dot = encoded.IndexOf('.'); return dot < 0 ? encoded : encoded.Substring(0, dot); }

        static object Default(string encoded)
        {
            int dot = encoded.IndexOf('.');
            switch (dot < 0 ? 'L' : encoded[dot + 1])
            {
                case 'Z': return false;
                case 'B': return (sbyte)0;
                case 'C': return '\0';
                case 'S': return (short)0;
                case 'I': return 0;
                case 'J': return 0L;
                case 'F': return 0f;
                case 'D': return 0d;
                default: return null;
            }
        }

        public static object GetField(object self, string encodedMember)
        {
            if (self is JObject o)
            {
                lock (o.Fields)
                    return o.Fields.TryGetValue(FieldName(encodedMember), out var v) ? v : Default(encodedMember);
            }
            throw new MissingFieldException($"java.lang.NoSuchFieldError: {encodedMember} in {ClassOf(self)?.Name}");
        }

        public static void SetField(object self, string encodedMember, object value)
        {
            if (self is JObject o)
                o[FieldName(encodedMember)] = value;
            else
                throw new MissingFieldException($"java.lang.NoSuchFieldError: {encodedMember} in {ClassOf(self)?.Name}");
        }

        public static object GetStaticField(string className, string encodedMember)
        {
            if (Class(className).TryGetStaticField(FieldName(encodedMember), out var v))
                return v;
            throw new MissingFieldException($"java.lang.NoSuchFieldError: no static field {encodedMember} in class {className}");
        }

        public static void SetStaticField(string className, string encodedMember, object value)
        {
            // A static field that no class in the chain holds is created on the named class here,
            // whereas JNI can only set a field that the class already declares.
            if (!Class(className).SetStaticField(FieldName(encodedMember), value))
                Class(className).Field(FieldName(encodedMember), value);
        }

        static object Guard(Func<object> body)
        {
            try
            {
                return body();
            }
            catch (JavaException e)
            {
                throw (Exception)GetPeer(NewGlobalRef(e.Throwable), typeof(Java.Lang.Throwable));
            }
        }

        // The device side throws a Java throwable with this.
        public static Exception Throw(object throwable) => new JavaException(throwable);

        // ---- values ----

        // Decodes the jvalue slots of a call by its JNI signature into device-side values.
        public static unsafe object[] Args(string encodedOrSignature, void* raw)
        {
            int open = encodedOrSignature.IndexOf('('), close = encodedOrSignature.IndexOf(')');
            var types = new List<char>();
            for (int k = open + 1; open >= 0 && k < close; k++)
            {
                char c = encodedOrSignature[k];
                types.Add(c);
                while (encodedOrSignature[k] == '[') k++;
                if (encodedOrSignature[k] == 'L') k = encodedOrSignature.IndexOf(';', k);
            }
            var args = new object[types.Count];
            if (raw == null)
                return args;
            var slot = (byte*)raw;
            for (int k = 0; k < args.Length; k++, slot += 8)
            {
                switch (types[k])
                {
                    case 'Z': args[k] = *slot != 0; break;
                    case 'B': args[k] = *(sbyte*)slot; break;
                    case 'C': args[k] = *(char*)slot; break;
                    case 'S': args[k] = *(short*)slot; break;
                    case 'I': args[k] = *(int*)slot; break;
                    case 'J': args[k] = *(long*)slot; break;
                    case 'F': args[k] = *(float*)slot; break;
                    case 'D': args[k] = *(double*)slot; break;
                    default: args[k] = Target(*(IntPtr*)slot); break;
                }
            }
            return args;
        }

        // A device-side value as the managed type asks for it.
        public static object FromJava(object value, Type type)
        {
            if (value == null)
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            if (type.IsInstanceOfType(value) && !(value is JObject))
                return value;
            if (type == typeof(string))
                return ToJavaString(value);
            if (type.IsPrimitive)
                return Convert.ChangeType(value, type);
            if (typeof(IJavaObject).IsAssignableFrom(type))
                return GetPeer(NewGlobalRef(value), type);
            if (type == typeof(object) && value is JObject)
                return GetPeer(NewGlobalRef(value), typeof(Java.Lang.Object));
            return value;
        }

        // Java's toString() of a device-side value.
        public static string ToJavaString(object target)
        {
            switch (target)
            {
                case null: return null;
                case string s: return s;
                case JObject o:
                    var m = o.Class.FindMethod("toString.()Ljava/lang/String;");
                    return m != null ? (string)m(o, Array.Empty<object>()) : o.Class.Name.Replace('/', '.') + "@" + o.GetHashCode().ToString("x");
                default: return target.ToString();
            }
        }

        // Throwable.getMessage() of a device-side throwable.
        public static string GetMessage(object throwable)
        {
            if (throwable is JObject o)
            {
                var m = o.Class.FindMethod("getMessage.()Ljava/lang/String;");
                return m != null ? (string)m(o, Array.Empty<object>()) : o["message"] as string;
            }
            return (throwable as Exception)?.Message;
        }
    }
}
