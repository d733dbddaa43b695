// Stand-in for Android's Android.Content.PM and Android.Content.Res (host: no Android here).
using System.Collections.Generic;
using System.IO;
using Android.Host;

namespace Android.Content.PM
{
    public enum Permission { Denied = -1, Granted = 0 }
    public enum ScreenOrientation { Portrait = 1 }
    [System.Flags] public enum PackageInfoFlags { MatchDefaultOnly = 65536 }

    public class ResolveInfo : Java.Lang.Object
    {
        public string Action { get; internal set; }
    }

    public abstract class PackageManager : Java.Lang.Object
    {
        public abstract IList<ResolveInfo> QueryIntentActivities(Intent intent, PackageInfoFlags flags);
    }

    internal sealed class HostPackageManager : PackageManager
    {
        /// <summary>
        /// Flags are ignored, and a match gives at most one ResolveInfo holding only the Intent's
        /// action, where Android lists each matching activity with its ActivityInfo.
        /// </summary>
        public override IList<ResolveInfo> QueryIntentActivities(Intent intent, PackageInfoFlags flags)
        {
            var list = new List<ResolveInfo>();
            if (intent?.ComponentType != null || Apps.Has(intent?.Action)) list.Add(new ResolveInfo { Action = intent.Action });
            return list;
        }
    }
}

namespace Android.Content.Res
{
    public sealed class AssetManager : Java.Lang.Object
    {
        /// <summary>Opens AppDir/Assets/NAME.</summary>
        public Stream Open(string fileName)
        {
            var path = AppResources.AssetPath(fileName);
            if (!File.Exists(path)) throw new FileNotFoundException(fileName, path);
            return new FileStream(path, FileMode.Open, FileAccess.Read);
        }
    }

    public class Resources : Java.Lang.Object
    {
        public string GetString(int id) => AppResources.GetString(id);

        public class NotFoundException : System.Exception
        {
            public NotFoundException(string message) : base(message) { }
        }
    }
}
