// Stand-in for Android's Android.Net, Android.Database, Android.Provider, Android.Util, Android.Text and Android.Views.InputMethods (host: no Android here).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Host;
using Android.Runtime;

namespace Android.Net
{
    public class ConnectivityManager : Java.Lang.Object
    {
        /// <summary>The terminal is on the network.</summary>
        public NetworkInfo ActiveNetworkInfo => new NetworkInfo();
    }

    public class NetworkInfo : Java.Lang.Object
    {
        /// <summary>
        /// This is fixed at true, and ActiveNetworkInfo is never null in this stub, whereas on
        /// Android ActiveNetworkInfo is null when no network is active and IsConnected can be
        /// false.
        /// </summary>
        public bool IsConnected => true;
    }

    public abstract class Uri : Java.Lang.Object, IParcelable
    {
        internal static Uri FromHostFile(string path) => new HostUri("file://" + path, path);
        internal static Uri Content(string authority, string path) => new HostUri("content://" + authority + "/files" + path, path);

        /// <summary>Host side: the file behind this Uri, or null.</summary>
        public abstract string HostPath { get; }
    }

    internal sealed class HostUri : Uri
    {
        readonly string text;
        readonly string file;
        public HostUri(string text, string file) { this.text = text; this.file = file; }
        public override string HostPath => file;
        public override string ToString() => text;
    }
}

namespace Android.Database
{
    public interface ICursor : IJavaObject, IDisposable
    {
        bool MoveToFirst();
        int GetColumnIndexOrThrow(string columnName);
        string GetString(int columnIndex);
    }

    internal sealed class HostCursor : Java.Lang.Object, ICursor
    {
        readonly string[] columns;
        readonly List<Dictionary<string, string>> rows;
        int position = -1;
        public HostCursor(string[] columns, params Dictionary<string, string>[] rows) { this.columns = columns; this.rows = new List<Dictionary<string, string>>(rows); }
        public bool MoveToFirst() { position = 0; return rows.Count > 0; }
        public int GetColumnIndexOrThrow(string columnName)
        {
            var i = Array.IndexOf(columns, columnName);
            if (i < 0) throw new Java.Lang.IllegalArgumentException("column '" + columnName + "' does not exist");
            return i;
        }
        public string GetString(int columnIndex) => rows[position].TryGetValue(columns[columnIndex], out var v) ? v : null;
    }
}

namespace Android.Provider
{
    public sealed class Settings : Java.Lang.Object
    {
        public const string ActionManageAllFilesAccessPermission = "android.settings.MANAGE_ALL_FILES_ACCESS_PERMISSION";

        public sealed class Secure : Java.Lang.Object
        {
            public const string AndroidId = "android_id";
            /// <summary>
            /// Only android_id gets an answer, taken from DeviceSettings, and every other name
            /// gives null, whereas Android looks the name up in its secure settings table.
            /// </summary>
            public static string GetString(ContentResolver resolver, string name) => name == AndroidId ? DeviceSettings.AndroidId : null;
        }
    }

    public sealed class MediaStore : Java.Lang.Object
    {
        public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE";
        public const string ExtraOutput = "output";

        public sealed class Images : Java.Lang.Object
        {
            public static class ImageColumns
            {
                public const string Data = "_data";
                public const string DisplayName = "_display_name";
                public const string MimeType = "mime_type";
                public const string RelativePath = "relative_path";
            }

            public sealed class Media : Java.Lang.Object
            {
                public static Android.Net.Uri ExternalContentUri { get; } = new Android.Net.HostUri("content://media/external/images/media", null);
            }
        }
    }
}

namespace Android.Util
{
    public interface IAttributeSet : IJavaObject
    {
    }

    public sealed class Log : Java.Lang.Object
    {
        /// <summary>Logcat: written to standard error (not the user's output).</summary>
        static int Write(string level, string tag, string msg) { Console.Error.WriteLine($"{level}/{tag}: {msg}"); return 0; }
        /// <summary>
        /// Each of these returns 0 in this stub, whereas Android's Log methods return the number of
        /// bytes written.
        /// </summary>
        public static int Info(string tag, string msg) => Write("I", tag, msg);
        public static int Warn(string tag, string msg) => Write("W", tag, msg);
        public static int Error(string tag, string msg) => Write("E", tag, msg);
    }
}

namespace Android.Text
{
    public interface IEditable : Java.Lang.ICharSequence { }

    public interface IInputFilter : IJavaObject { }

    public interface ITextWatcher : IJavaObject
    {
        void AfterTextChanged(IEditable s);
        void BeforeTextChanged(Java.Lang.ICharSequence s, int start, int count, int after);
        void OnTextChanged(Java.Lang.ICharSequence s, int start, int before, int count);
    }

    public class InputFilterLengthFilter : Java.Lang.Object, IInputFilter
    {
        /// <summary>
        /// This only stores Max and trims no text, whereas Android's InputFilter.LengthFilter cuts
        /// input down to that length.
        /// </summary>
        public InputFilterLengthFilter(int max) { Max = max; }
        public int Max { get; }
    }

    public class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(IEnumerable<char> text, int start, int before, int after)
        { Text = text; Start = start; BeforeCount = before; AfterCount = after; }
        public IEnumerable<char> Text { get; }
        public int Start { get; }
        public int BeforeCount { get; }
        public int AfterCount { get; }
    }
}

namespace Android.Views.InputMethods
{
    public enum HideSoftInputFlags { None = 0 }
    public enum ShowFlags { Implicit = 1 }

    /// <summary>No soft keyboard on the stand-in: both calls succeed and do nothing.</summary>
    public sealed class InputMethodManager : Java.Lang.Object
    {
        public bool HideSoftInputFromWindow(Android.OS.IBinder windowToken, HideSoftInputFlags flags) => true;
        public bool ShowSoftInput(View view, ShowFlags flags) => true;
    }
}
