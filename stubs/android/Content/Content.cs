// Stand-in for Android's Android.Content (host: no Android here).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Host;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags { GrantReadUriPermission = 1, NewTask = 268435456 }
    public enum FileCreationMode { Private = 0 }

    public interface IParcelable : IJavaObject { }

    public interface IDialogInterface : IJavaObject
    {
    }
    public interface IDialogInterfaceOnDismissListener : IJavaObject { }
    public interface IDialogInterfaceOnCancelListener : IJavaObject { }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which) { Which = which; }
        public int Which { get; }
    }

    public sealed class ComponentName : Java.Lang.Object
    {
        public ComponentName(string pkg, string cls) { PackageName = pkg; ClassName = cls; }
        public string PackageName { get; }
        public string ClassName { get; }
    }

    public abstract class ContentProvider : Java.Lang.Object { }

    public abstract class Context : Java.Lang.Object
    {
        public const string ConnectivityService = "connectivity";
        public const string InputMethodService = "input_method";

        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) => HostSharedPreferences.Get(name);

        /// <summary>
        /// Only the connectivity and input method names are known; any other gives null, where
        /// Android returns the named system service.
        /// </summary>
        public virtual Java.Lang.Object GetSystemService(string name)
        {
            switch (name)
            {
                case ConnectivityService: return new Android.Net.ConnectivityManager();
                case InputMethodService: return new Android.Views.InputMethods.InputMethodManager();
                default: return null;
            }
        }

        public string GetString(int resId) => AppResources.GetString(resId);

        public virtual ContentResolver ContentResolver { get; } = new HostContentResolver();
        public virtual Android.Content.Res.AssetManager Assets { get; } = new Android.Content.Res.AssetManager();
        public virtual Android.Content.Res.Resources Resources { get; } = new Android.Content.Res.Resources();
        public virtual Android.Content.PM.PackageManager PackageManager { get; } = new Android.Content.PM.HostPackageManager();
        public virtual string PackageName => DeviceSettings.PackageName;

        /// <summary>
        /// No check for the NewTask flag is made, so a non-Activity context starts activities here,
        /// where Android throws AndroidRuntimeException without FLAG_ACTIVITY_NEW_TASK.
        /// </summary>
        public virtual void StartActivity(Intent intent) => Windows.StartActivity(intent, this as Activity, -1);

        public virtual Java.IO.File GetExternalFilesDir(string type)
        {
            var dir = Path.Combine(DeviceSettings.DataDir, "external", "Android", "data", PackageName, "files");
            if (!string.IsNullOrEmpty(type)) dir = Path.Combine(dir, type);
            Directory.CreateDirectory(dir);
            return new Java.IO.File(dir);
        }
    }

    public class ContextWrapper : Context
    {
        public ContextWrapper() { }
    }

    /// <summary>Thrown by StartActivity/StartActivityForResult when no activity answers the Intent.</summary>
    [Register("android/content/ActivityNotFoundException", DoNotGenerateAcw = true)]
    public class ActivityNotFoundException : Java.Lang.RuntimeException
    {
        public ActivityNotFoundException(string message) : base(message) { }
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionMain = "android.intent.action.MAIN";

        Bundle extras;

        public Intent() { }
        public Intent(string action) { Action = action; }
        public Intent(Context packageContext, Type type) { ComponentType = type; }

        public string Action { get; set; }
        public Type ComponentType { get; set; }
        public Android.Net.Uri Data { get; private set; }
        public string Type { get; private set; }
        public ActivityFlags Flags { get; private set; }

        public Bundle Extras => extras == null ? null : new Bundle(extras);
        internal Bundle ExtrasOrCreate => extras ??= new Bundle();

        public Intent PutExtra(string name, string value) { ExtrasOrCreate.PutString(name, value); return this; }
        public Intent PutExtra(string name, IParcelable value) { ExtrasOrCreate.PutObject(name, value as Java.Lang.Object); return this; }
        public Intent PutExtras(Bundle bundle) { if (bundle != null) ExtrasOrCreate.PutAll(bundle); return this; }
        public string GetStringExtra(string name) => extras?.GetString(name);
        public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }
        public Intent SetDataAndType(Android.Net.Uri data, string type) { Data = data; Type = type; return this; }

        /// <summary>
        /// The package manager argument is ignored, and a registered app's match uses its action as
        /// both package and class name, where Android names the real package and activity class.
        /// </summary>
        public ComponentName ResolveActivity(Android.Content.PM.PackageManager pm)
        {
            if (ComponentType != null) return new ComponentName(DeviceSettings.PackageName, ComponentType.FullName);
            return Apps.Has(Action) ? new ComponentName(Action, Action) : null;
        }
    }

    public interface ISharedPreferencesEditor : IJavaObject
    {
        ISharedPreferencesEditor PutString(string key, string value);
        void Apply();
    }

    public interface ISharedPreferences : IJavaObject
    {
        string GetString(string key, string defValue);
        ISharedPreferencesEditor Edit();
    }

    /// <summary>SharedPreferences kept in DataDir/shared_prefs/NAME.xml (Android's format).</summary>
    internal sealed class HostSharedPreferences : Java.Lang.Object, ISharedPreferences
    {
        static readonly Dictionary<string, HostSharedPreferences> open = new Dictionary<string, HostSharedPreferences>();
        readonly string path;
        readonly Dictionary<string, string> values = new Dictionary<string, string>();
        internal readonly object Gate = new object();

        /// <summary>
        /// Only string entries are read, so int, boolean, long, float and set entries in an Android
        /// prefs file are dropped and vanish on the next save.
        /// </summary>
        HostSharedPreferences(string path)
        {
            this.path = path;
            if (File.Exists(path))
                foreach (var e in XDocument.Load(path).Root.Elements("string"))
                    values[(string)e.Attribute("name")] = e.Value;
        }

        public static HostSharedPreferences Get(string name)
        {
            var path = Path.Combine(DeviceSettings.DataDir, "shared_prefs", name + ".xml");
            lock (open)
            {
                if (!open.TryGetValue(path, out var p)) open[path] = p = new HostSharedPreferences(path);
                return p;
            }
        }

        public string GetString(string key, string defValue) { lock (Gate) return values.TryGetValue(key, out var v) ? v : defValue; }
        public ISharedPreferencesEditor Edit() => new Editor(this);

        void Save(Dictionary<string, string> puts)
        {
            lock (Gate)
            {
                foreach (var kv in puts) values[kv.Key] = kv.Value;
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                new XDocument(new XElement("map", values.Select(kv => new XElement("string", new XAttribute("name", kv.Key), kv.Value)))).Save(path);
            }
        }

        sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            readonly HostSharedPreferences prefs;
            readonly Dictionary<string, string> puts = new Dictionary<string, string>();
            public Editor(HostSharedPreferences p) { prefs = p; }
            public ISharedPreferencesEditor PutString(string key, string value) { puts[key] = value; return this; }
            /// <summary>
            /// Writes the file synchronously under the lock before returning, while Android's apply
            /// commits to memory at once and writes to disk in the background.
            /// </summary>
            public void Apply() => prefs.Save(puts);
        }
    }

    public sealed class ContentValues : Java.Lang.Object
    {
        internal readonly Dictionary<string, string> Values = new Dictionary<string, string>();
        public ContentValues() { }
        public void Put(string key, string value) => Values[key] = value;
    }

    public abstract class ContentResolver : Java.Lang.Object
    {
        public abstract Android.Net.Uri Insert(Android.Net.Uri url, ContentValues values);
        public abstract Stream OpenOutputStream(Android.Net.Uri uri);
        public abstract Android.Database.ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder);
    }

    /// <summary>Files only: file:// and content:// Uris map to files inside DataDir; MediaStore inserts create files under
    /// DataDir/external/RELATIVE_PATH.</summary>
    internal sealed class HostContentResolver : ContentResolver
    {
        public override Android.Net.Uri Insert(Android.Net.Uri url, ContentValues values)
        {
            if (url?.ToString() != Android.Provider.MediaStore.Images.Media.ExternalContentUri.ToString()) return null;
            values.Values.TryGetValue(Android.Provider.MediaStore.Images.ImageColumns.DisplayName, out var name);
            values.Values.TryGetValue(Android.Provider.MediaStore.Images.ImageColumns.RelativePath, out var rel);
            var dir = Path.Combine(DeviceSettings.DataDir, "external", rel ?? "Pictures");
            Directory.CreateDirectory(dir);
            var file = Path.Combine(dir, string.IsNullOrEmpty(name) ? Guid.NewGuid().ToString("N") : name);
            if (File.Exists(file))
                file = Path.Combine(dir, Path.GetFileNameWithoutExtension(file) + " (" + DateTime.Now.Ticks + ")" + Path.GetExtension(file));
            File.WriteAllBytes(file, Array.Empty<byte>());
            return Android.Net.Uri.FromHostFile(file);
        }

        public override Stream OpenOutputStream(Android.Net.Uri uri)
        {
            var f = uri?.HostPath ?? throw new FileNotFoundException("No content provider: " + uri);
            Directory.CreateDirectory(Path.GetDirectoryName(f));
            return new FileStream(f, FileMode.Create, FileAccess.Write);
        }

        /// <summary>
        /// Selection, arguments and sort order are ignored, and the single row holds only the file
        /// path and display name, where Android's provider filters, sorts and fills the requested
        /// columns.
        /// </summary>
        public override Android.Database.ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
        {
            var f = uri?.HostPath;
            if (f == null || !File.Exists(f)) return null;
            var row = new Dictionary<string, string>
            {
                [Android.Provider.MediaStore.Images.ImageColumns.Data] = f,
                [Android.Provider.MediaStore.Images.ImageColumns.DisplayName] = Path.GetFileName(f),
            };
            return new Android.Database.HostCursor(projection ?? row.Keys.ToArray(), row);
        }
    }
}
