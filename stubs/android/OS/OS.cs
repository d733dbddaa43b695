// Stand-in for Android's Android.OS (host: no Android here).
using System;
using System.Collections.Generic;
using Android.Host;
using Android.Runtime;

namespace Android.OS
{
    public interface IBinder : IJavaObject { }
    public interface IInterface : IJavaObject { }

    public enum BuildVersionCodes { Q = 29 }

    public class Build : Java.Lang.Object
    {
        public static string Id => "QKQ1.200114.002";
        public static string Manufacturer => "Cyvinix";
        public static string Model => "TSG800";

        public class VERSION : Java.Lang.Object
        {
            /// <summary>The terminal runs Android 10 (API 29).</summary>
            public static BuildVersionCodes SdkInt => BuildVersionCodes.Q;
            public static string Incremental => "20200114";
        }
    }

    public class BaseBundle : Java.Lang.Object
    {
        internal readonly Dictionary<string, object> Map = new Dictionary<string, object>();
        /// <summary>
        /// A non-string value comes back as its ToString() here, whereas Android's getString
        /// returns null for a key that holds another type.
        /// </summary>
        public string GetString(string key) => Map.TryGetValue(key, out var v) ? v as string ?? v?.ToString() : null;
        public void PutString(string key, string value) => Map[key] = value;
    }

    public sealed class Bundle : BaseBundle
    {
        public Bundle() { }
        public Bundle(Bundle b) { if (b != null) PutAll(b); }

        public void PutAll(Bundle b) { foreach (var kv in b.Map) Map[kv.Key] = kv.Value; }

        /// <summary>The value as a Java object (strings come back as Java.Lang.Object only if stored so).</summary>
        public Java.Lang.Object Get(string key) => Map.TryGetValue(key, out var v) ? v as Java.Lang.Object : null;

        /// <summary>Host side: another app (TEF, camera...) puts a Java object (JavaDictionary, Uri...) into the result.</summary>
        public void PutObject(string key, Java.Lang.Object value) => Map[key] = value;
    }

    public class Environment : Java.Lang.Object
    {
        public static string DirectoryPictures => "Pictures";

        /// <summary>The shared storage: DataDir/external.</summary>
        public static Java.IO.File ExternalStorageDirectory
        {
            get
            {
                var dir = System.IO.Path.Combine(DeviceSettings.DataDir, "external");
                System.IO.Directory.CreateDirectory(dir);
                return new Java.IO.File(dir);
            }
        }

        /// <summary>
        /// This is fixed at true, whereas Android reports whether the app has been granted
        /// all-files access.
        /// </summary>
        public static bool IsExternalStorageManager => true;
    }

    public class Handler : Java.Lang.Object
    {
        public Handler() { }
        public bool PostDelayed(Action action, long delayMillis) { UiThread.PostDelayed(action, delayMillis); return true; }
    }

    public sealed class StrictMode : Java.Lang.Object
    {
        /// <summary>
        /// The policy is ignored here, whereas Android installs it for the process.
        /// </summary>
        public static void SetVmPolicy(VmPolicy policy) { }

        public sealed class VmPolicy : Java.Lang.Object
        {
            public sealed class Builder : Java.Lang.Object
            {
                public Builder() { }
                public Builder DetectFileUriExposure() => this;
                public VmPolicy Build() => new VmPolicy();
            }
        }
    }
}
