// Stand-in for Android.Runtime (host: no JVM here; JNI calls reach the device's Java side through Android.Host.Jvm).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Android.Host;
using Java.Interop;

namespace Android.Runtime
{
    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2,
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor
        | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Enum | AttributeTargets.Struct, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public string Name { get; }
        public string Signature { get; set; }
        public string Connector { get; set; }
        public bool DoNotGenerateAcw { get; set; }

        public RegisterAttribute(string name) { Name = name; }
        public RegisterAttribute(string name, string signature, string connector)
        {
            Name = name;
            Signature = signature;
            Connector = connector;
        }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class GeneratedEnumAttribute : Attribute
    {
    }

    public static class Extensions
    {
        // The app's objects are all managed here, so a JavaCast is a checked cast (or a peer of the Java object).
        public static TResult JavaCast<TResult>(this IJavaObject instance) where TResult : class, IJavaObject
        {
            if (instance == null)
                return null;
            if (instance is TResult result)
                return result;
            return (TResult)Jvm.GetPeer(instance.Handle, typeof(TResult));
        }
    }

    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType) { }
    }

    // One JNI argument slot (a jvalue union).
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    public struct JValue
    {
        [FieldOffset(0)] bool z;
        [FieldOffset(0)] int i;
        [FieldOffset(0)] IntPtr l;

        public JValue(bool value) { this = default; z = value; }
        public JValue(int value) { this = default; i = value; }
        public JValue(IntPtr value) { this = default; l = value; }
        public JValue(IJavaObject value) { this = default; l = value == null ? IntPtr.Zero : value.Handle; }
    }

    public static class JNINativeWrapper
    {
        // Java never calls back into managed code here, so the delegate is used as it is.
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    public static class TypeManager
    {
        static readonly List<(string[] packages, Converter<string, Type>[] lookups)> registered = new List<(string[], Converter<string, Type>[])>();

        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
            lock (registered)
                registered.Add((packages, lookups));
        }

        // mappings: "java/name:Managed.Type, Assembly" pairs.
        public static string LookupTypeMapping(string[] mappings, string javaType)
        {
            foreach (var m in mappings)
            {
                int colon = m.IndexOf(':');
                if (colon > 0 && m.Substring(0, colon) == javaType)
                    return m.Substring(colon + 1);
            }
            return null;
        }
    }

    public static class JNIEnv
    {
        public static IntPtr NewString(string text) => text == null ? IntPtr.Zero : Jvm.NewLocalRef(text);

        public static string GetString(IntPtr value, JniHandleOwnership transfer)
        {
            if (value == IntPtr.Zero)
                return null;
            var s = Jvm.Target(value);
            // A TransferGlobalRef handle is left alive here, unlike Xamarin.Android, whose
            // GetString deletes the global reference as well as a local one.
            if (transfer == JniHandleOwnership.TransferLocalRef)
                Jvm.DeleteLocalRef(value);
            return s == null ? null : Jvm.ToJavaString(s);
        }

        public static void DeleteLocalRef(IntPtr jobject) => Jvm.DeleteLocalRef(jobject);
        public static void DeleteGlobalRef(IntPtr jobject) => Jvm.DeleteGlobalRef(jobject);
        public static IntPtr NewGlobalRef(IntPtr jobject) => jobject == IntPtr.Zero ? IntPtr.Zero : Jvm.NewGlobalRef(Jvm.Target(jobject));
        public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : Jvm.NewLocalRef(Jvm.Target(value.Handle));

        public static IntPtr GetObjectClass(IntPtr jobject) => Jvm.NewLocalRef(Jvm.ClassOf(Jvm.Target(jobject)));
        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz) => Jvm.IsInstanceOf(Jvm.Target(obj), (JClass)Jvm.Target(clazz));
        public static string GetClassNameFromInstance(IntPtr jobject) => Jvm.ClassOf(Jvm.Target(jobject)).Name;

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => Jvm.GetMethodID((JClass)Jvm.Target(kls), name, signature);
        public static IntPtr GetStaticFieldID(IntPtr jclass, string name, string sig) => Jvm.GetFieldID((JClass)Jvm.Target(jclass), name, sig);
        public static IntPtr GetStaticObjectField(IntPtr jclass, IntPtr jfieldID)
            => Jvm.NewLocalRef(Jvm.GetStaticField(((JClass)Jvm.Target(jclass)).Name, ((JMemberId)Jvm.Target(jfieldID)).Key));

        static unsafe object Call(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            var id = (JMemberId)Jvm.Target(jmethod);
            return Jvm.Call(Jvm.Target(jobject), id.Class.Name, id.Key, Jvm.Args(id.Key, parms));
        }

        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod) => Call(jobject, jmethod, null);
        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => Call(jobject, jmethod, parms);
        public static unsafe bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod) => Convert.ToBoolean(Call(jobject, jmethod, null));
        public static unsafe bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => Convert.ToBoolean(Call(jobject, jmethod, parms));
        public static unsafe int CallIntMethod(IntPtr jobject, IntPtr jmethod) => Convert.ToInt32(Call(jobject, jmethod, null));
        public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) => Jvm.NewLocalRef(Call(jobject, jmethod, null));
        public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => Jvm.NewLocalRef(Call(jobject, jmethod, parms));

        // Objects of a managed Java subclass (an Implementor): the Java object is made here.
        public static unsafe IntPtr StartCreateInstance(string jniClassName, string jniCtorSignature, params JValue[] constructorParameters)
        {
            fixed (JValue* p = constructorParameters)
                return Jvm.NewLocalRef(Jvm.NewObject(jniClassName, jniCtorSignature, Jvm.Args(jniCtorSignature, p)));
        }

        /// <summary>
        /// This stub's body is empty because StartCreateInstance has already run the Java
        /// constructor. In Xamarin.Android, StartCreateInstance only allocates the object, and
        /// FinishCreateInstance then invokes the constructor with these parameters.
        /// </summary>
        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters) { }

        // Java arrays are copies: a new array object in the table.
        public static IntPtr NewArray<T>(T[] array)
        {
            if (array == null)
                return IntPtr.Zero;
            var copy = new object[array.Length];
            if (typeof(T).IsPrimitive || typeof(T) == typeof(string))
                return Jvm.NewLocalRef(array.Clone());
            for (int k = 0; k < array.Length; k++)
                copy[k] = array[k] is IJavaObject jo ? Jvm.Target(jo.Handle) : array[k];
            return Jvm.NewLocalRef(copy);
        }

        public static void CopyArray<T>(IntPtr src, T[] dest)
        {
            var a = (Array)Jvm.Target(src);
            for (int k = 0; k < dest.Length && k < a.Length; k++)
                dest[k] = (T)Jvm.FromJava(a.GetValue(k), typeof(T));
        }

        public static void CopyArray<T>(T[] src, IntPtr dest)
        {
            var a = (Array)Jvm.Target(dest);
            for (int k = 0; k < src.Length && k < a.Length; k++)
                a.SetValue(src[k] is IJavaObject jo ? Jvm.Target(jo.Handle) : src[k], k);
        }

        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type = null)
        {
            if (array_ptr == IntPtr.Zero)
                return null;
            var a = (Array)Jvm.Target(array_ptr);
            // As in GetString, only a local reference is released here. Xamarin.Android's GetArray
            // also deletes the handle when given TransferGlobalRef.
            if (transfer == JniHandleOwnership.TransferLocalRef)
                Jvm.DeleteLocalRef(array_ptr);
            element_type = element_type ?? a.GetType().GetElementType();
            var result = Array.CreateInstance(element_type, a.Length);
            for (int k = 0; k < a.Length; k++)
                result.SetValue(Jvm.FromJava(a.GetValue(k), element_type), k);
            return result;
        }
    }

    // A Java array seen as a list; reads and writes go to the Java array.
    [Register("mono/android/runtime/JavaArray", DoNotGenerateAcw = true)]
    public sealed class JavaArray<T> : Java.Lang.Object, IList<T>
    {
        public JavaArray(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        Array Items => (Array)Jvm.Target(Handle);

        /// <summary>
        /// The transfer argument is ignored. The handle passed in is never deleted, and the wrapper
        /// holds a new global reference of its own. In Xamarin.Android, the wrapper takes the
        /// passed handle under the given ownership.
        /// </summary>
        public static JavaArray<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
            => handle == IntPtr.Zero ? null : new JavaArray<T>(Jvm.NewGlobalRef(Jvm.Target(handle)), JniHandleOwnership.TransferGlobalRef);

        public static IntPtr ToLocalJniHandle(IList<T> value)
        {
            if (value == null)
                return IntPtr.Zero;
            if (value is JavaArray<T> ja)
                return Jvm.NewLocalRef(ja.Items);
            return JNIEnv.NewArray(value.ToArray());
        }

        public T this[int index]
        {
            get => (T)Jvm.FromJava(Items.GetValue(index), typeof(T));
            set => Items.SetValue(value is IJavaObject jo ? Jvm.Target(jo.Handle) : value, index);
        }

        public int Count => Items.Length;
        public bool IsReadOnly => false;
        public void Add(T item) => throw new NotSupportedException();
        public void Clear() => throw new NotSupportedException();
        public bool Contains(T item) => IndexOf(item) >= 0;
        public void CopyTo(T[] array, int arrayIndex) { for (int k = 0; k < Count; k++) array[arrayIndex + k] = this[k]; }
        public IEnumerator<T> GetEnumerator() { for (int k = 0; k < Count; k++) yield return this[k]; }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        public int IndexOf(T item) { for (int k = 0; k < Count; k++) if (Equals(this[k], item)) return k; return -1; }
        public void Insert(int index, T item) => throw new NotSupportedException();
        public bool Remove(T item) => throw new NotSupportedException();
        public void RemoveAt(int index) => throw new NotSupportedException();
    }

    // java.util.ArrayList as a list: the list is its own Java object.
    [Register("java/util/ArrayList", DoNotGenerateAcw = true)]
    public class JavaList : Java.Lang.Object, IList
    {
        protected readonly ArrayList items = new ArrayList();

        public JavaList() { }
        public JavaList(IEnumerable items) { foreach (var i in items) this.items.Add(i); }

        public static IList FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle == IntPtr.Zero)
                return null;
            var target = Jvm.Target(handle);
            if (transfer == JniHandleOwnership.TransferLocalRef)
                Jvm.DeleteLocalRef(handle);
            return target as IList ?? new JavaList((IEnumerable)target);
        }

        public static IntPtr ToLocalJniHandle(IList items)
            => items == null ? IntPtr.Zero : Jvm.NewLocalRef(items as JavaList ?? new JavaList(items));

        public object this[int index] { get => items[index]; set => items[index] = value; }
        public bool IsFixedSize => false;
        public bool IsReadOnly => false;
        public int Count => items.Count;
        public bool IsSynchronized => false;
        public object SyncRoot => items.SyncRoot;
        public int Add(object value) => items.Add(value);
        public void Clear() => items.Clear();
        public bool Contains(object value) => items.Contains(value);
        public void CopyTo(Array array, int index) => items.CopyTo(array, index);
        public IEnumerator GetEnumerator() => items.GetEnumerator();
        public int IndexOf(object value) => items.IndexOf(value);
        public void Insert(int index, object value) => items.Insert(index, value);
        public void Remove(object value) => items.Remove(value);
        public void RemoveAt(int index) => items.RemoveAt(index);
    }

    [Register("java/util/ArrayList", DoNotGenerateAcw = true)]
    public class JavaList<T> : JavaList, IList<T>
    {
        public JavaList() { }
        public JavaList(IEnumerable<T> items) : base(items) { }

        public static new IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle == IntPtr.Zero)
                return null;
            var target = Jvm.Target(handle);
            if (transfer == JniHandleOwnership.TransferLocalRef)
                Jvm.DeleteLocalRef(handle);
            if (target is IList<T> list)
                return list;
            var result = new JavaList<T>();
            foreach (var i in (IEnumerable)target)
                result.Add((T)Jvm.FromJava(i, typeof(T)));
            return result;
        }

        public static IntPtr ToLocalJniHandle(IList<T> items)
            => items == null ? IntPtr.Zero : Jvm.NewLocalRef(items as JavaList<T> ?? new JavaList<T>(items));

        public new T this[int index] { get => (T)items[index]; set => items[index] = value; }
        public void Add(T item) => items.Add(item);
        public bool Contains(T item) => items.Contains(item);
        public void CopyTo(T[] array, int arrayIndex) => items.CopyTo(array, arrayIndex);
        public new IEnumerator<T> GetEnumerator() { foreach (var i in items) yield return (T)i; }
        public int IndexOf(T item) => items.IndexOf(item);
        public void Insert(int index, T item) => items.Insert(index, item);
        public bool Remove(T item) { int k = items.IndexOf(item); if (k < 0) return false; items.RemoveAt(k); return true; }
    }

    // java.util.HashMap as a dictionary: the map is its own Java object.
    [Register("java/util/HashMap", DoNotGenerateAcw = true)]
    public class JavaDictionary : Java.Lang.Object, IDictionary
    {
        readonly List<object> keys = new List<object>();
        readonly List<object> values = new List<object>();

        public JavaDictionary() { }
        public JavaDictionary(IDictionary items)
        {
            foreach (DictionaryEntry e in items)
                this[e.Key] = e.Value;
        }

        public static IDictionary FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle == IntPtr.Zero)
                return null;
            var target = Jvm.Target(handle);
            if (transfer == JniHandleOwnership.TransferLocalRef)
                Jvm.DeleteLocalRef(handle);
            return (IDictionary)target;
        }

        public static IntPtr ToLocalJniHandle(IDictionary dictionary)
            => dictionary == null ? IntPtr.Zero : Jvm.NewLocalRef(dictionary as JavaDictionary ?? new JavaDictionary(dictionary));

        int Find(object key) { for (int k = 0; k < keys.Count; k++) if (Equals(keys[k], key)) return k; return -1; }

        // HashMap.get: null for a missing key.
        public object this[object key]
        {
            get { int k = Find(key); return k < 0 ? null : values[k]; }
            set { int k = Find(key); if (k < 0) { keys.Add(key); values.Add(value); } else values[k] = value; }
        }

        public ICollection Keys => keys.ToArray();
        public ICollection Values => values.ToArray();
        public bool IsFixedSize => false;
        public bool IsReadOnly => false;
        public int Count => keys.Count;
        public bool IsSynchronized => false;
        public object SyncRoot => keys;
        public void Add(object key, object value) => this[key] = value;
        public void Clear() { keys.Clear(); values.Clear(); }
        public bool Contains(object key) => Find(key) >= 0;
        public void Remove(object key) { int k = Find(key); if (k >= 0) { keys.RemoveAt(k); values.RemoveAt(k); } }
        public void CopyTo(Array array, int index) { for (int k = 0; k < keys.Count; k++) array.SetValue(new DictionaryEntry(keys[k], values[k]), index + k); }
        public IDictionaryEnumerator GetEnumerator() => Entries().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        Hashtable Entries()
        {
            var h = new Hashtable();
            for (int k = 0; k < keys.Count; k++) if (keys[k] != null) h[keys[k]] = values[k];
            return h;
        }
    }
}
