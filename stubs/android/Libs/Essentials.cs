// Stand-in for the Android parts of Xamarin.Essentials (host: no Android here): permissions answered by Android.Host.Hardware, geolocation from its GPS.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using Android.App;
using Android.Host;
using Android.OS;

namespace Xamarin.Essentials
{
    public static class Platform
    {
        public static Activity CurrentActivity { get; private set; }

        /// <summary>
        /// Only records the activity, so later calls can read it back; the real Xamarin.Essentials
        /// Init also registers for the app's activity lifecycle.
        /// </summary>
        public static void Init(Activity activity, Bundle bundle) => CurrentActivity = activity;

        /// <summary>Requests are answered at once by the device here, so the results need no forwarding.</summary>
        public static void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults) { }
    }

    /// <summary>
    /// Has three of the library's values; Disabled (2) and Restricted (4) are left out, so this
    /// stub never reports them.
    /// </summary>
    public enum PermissionStatus
    {
        Unknown = 0,
        Denied = 1,
        Granted = 3,
    }

    public static class Permissions
    {
        public static Task<PermissionStatus> CheckStatusAsync<TPermission>() where TPermission : BasePermission, new() =>
            new TPermission().CheckStatusAsync();

        public static Task<PermissionStatus> RequestAsync<TPermission>() where TPermission : BasePermission, new() =>
            new TPermission().RequestAsync();

        internal static async Task EnsureGrantedAsync<TPermission>() where TPermission : BasePermission, new()
        {
            var status = await RequestAsync<TPermission>();
            if (status != PermissionStatus.Granted)
                throw new PermissionException($"{typeof(TPermission).Name} permission was not granted: {status}");
        }

        public abstract class BasePermission
        {
            public abstract Task<PermissionStatus> CheckStatusAsync();
            public abstract Task<PermissionStatus> RequestAsync();
            public abstract void EnsureDeclared();
        }

        public abstract class BasePlatformPermission : BasePermission
        {
            public virtual (string androidPermission, bool isRuntime)[] RequiredPermissions { get; }

            static HashSet<string> declared;

            /// <summary>The uses-permission names of the app's manifest; null when there is no manifest to read.</summary>
            static HashSet<string> Declared()
            {
                if (declared != null) return declared;
                string path = System.IO.Path.Combine(DeviceSettings.AppDir ?? "", "Properties", "AndroidManifest.xml");
                if (!File.Exists(path)) return null;
                XNamespace android = "http://schemas.android.com/apk/res/android";
                declared = new HashSet<string>(XDocument.Load(path).Descendants("uses-permission")
                    .Select(e => (string)e.Attribute(android + "name")).Where(n => n != null));
                return declared;
            }

            public override void EnsureDeclared()
            {
                var names = Declared();
                // With no AndroidManifest.xml under the app directory, every permission counts as
                // declared; the library instead reads the permissions the installed package
                // requests and throws for any that are missing.
                if (names == null || RequiredPermissions == null) return;
                foreach (var (androidPermission, _) in RequiredPermissions)
                    if (!names.Contains(androidPermission))
                        throw new PermissionException($"You need to declare using the permission: `{androidPermission}` in your AndroidManifest.xml");
            }

            public override Task<PermissionStatus> CheckStatusAsync()
            {
                if (RequiredPermissions == null || RequiredPermissions.Length == 0)
                    return Task.FromResult(PermissionStatus.Granted);
                EnsureDeclared();
                foreach (var (androidPermission, isRuntime) in RequiredPermissions)
                    if (isRuntime && Hardware.DeniedPermissions.Contains(androidPermission))
                        return Task.FromResult(PermissionStatus.Denied);
                return Task.FromResult(PermissionStatus.Granted);
            }

            /// <summary>The user answers at once: the permissions Hardware.DeniedPermissions lists are refused.</summary>
            public override Task<PermissionStatus> RequestAsync() => CheckStatusAsync();
        }

        public class LocationWhenInUse : BasePlatformPermission
        {
            public override (string androidPermission, bool isRuntime)[] RequiredPermissions => new[]
            {
                ("android.permission.ACCESS_COARSE_LOCATION", true),
                ("android.permission.ACCESS_FINE_LOCATION", true),
            };
        }

        public class StorageRead : BasePlatformPermission
        {
            public override (string androidPermission, bool isRuntime)[] RequiredPermissions => new[] { ("android.permission.READ_EXTERNAL_STORAGE", true) };
        }

        public class StorageWrite : BasePlatformPermission
        {
            public override (string androidPermission, bool isRuntime)[] RequiredPermissions => new[] { ("android.permission.WRITE_EXTERNAL_STORAGE", true) };
        }

        public class Camera : BasePlatformPermission
        {
            public override (string androidPermission, bool isRuntime)[] RequiredPermissions => new[] { ("android.permission.CAMERA", true) };
        }
    }

    public class PermissionException : UnauthorizedAccessException
    {
        public PermissionException(string message) : base(message) { }
    }

    public class FeatureNotSupportedException : NotSupportedException
    {
    }

    public class FeatureNotEnabledException : InvalidOperationException
    {
        public FeatureNotEnabledException(string message) : base(message) { }
    }

    /// <summary>
    /// Has two of the library's levels; Lowest, Low, High and Best are left out.
    /// </summary>
    public enum GeolocationAccuracy
    {
        Default = 0,
        Medium = 3,
    }

    public class GeolocationRequest
    {
        public GeolocationRequest() { }
        public GeolocationAccuracy DesiredAccuracy { get; set; } = GeolocationAccuracy.Default;
        public TimeSpan Timeout { get; set; }
    }

    public class Location
    {
        public Location(double latitude, double longitude) { Latitude = latitude; Longitude = longitude; Timestamp = DateTimeOffset.UtcNow; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public DateTimeOffset Timestamp { get; set; }
        public double? Accuracy { get; set; }
        public override string ToString() => $"Latitude: {Latitude}, Longitude: {Longitude}";
    }

    /// <summary>Positions from the device's GPS (Android.Host.Hardware.Location).</summary>
    public static class Geolocation
    {
        public static async Task<Location> GetLastKnownLocationAsync()
        {
            await Permissions.EnsureGrantedAsync<Permissions.LocationWhenInUse>();
            // Android gives no last position while location is switched off.
            var fix = Hardware.LocationEnabled ? Hardware.Location : null;
            return fix == null ? null : new Location(fix.Latitude, fix.Longitude);
        }

        /// <summary>Null when there is no fix; switched-off location throws FeatureNotEnabledException.</summary>
        public static async Task<Location> GetLocationAsync(GeolocationRequest request)
        {
            await Permissions.EnsureGrantedAsync<Permissions.LocationWhenInUse>();
            if (!Hardware.LocationEnabled)
                throw new FeatureNotEnabledException("Location services are not enabled on device.");
            var fix = Hardware.Location;
            // The request's DesiredAccuracy and Timeout are ignored, and the accuracy is always
            // given as 20; the library asks the location provider for a fix matching the request,
            // within its timeout.
            return fix == null ? null : new Location(fix.Latitude, fix.Longitude) { Accuracy = 20 };
        }
    }
}
