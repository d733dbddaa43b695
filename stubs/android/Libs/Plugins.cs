// Stand-in for Plugin.CurrentActivity, Plugin.DeviceInfo, Android.Print and namespaces only `using` lines need (host: no Android here).
using Android.App;

namespace Plugin.CurrentActivity
{
    public interface ICurrentActivity
    {
        Activity Activity { get; set; }
    }

    public static class CrossCurrentActivity
    {
        sealed class CurrentActivityImplementation : ICurrentActivity
        {
            public Activity Activity { get; set; }
        }

        static readonly ICurrentActivity current = new CurrentActivityImplementation();

        public static ICurrentActivity Current => current;
    }
}

namespace Android.Print
{
    /// <summary>Android's PrintAttributes; the app only imports it with `using static`.</summary>
    public sealed class PrintAttributes : Java.Lang.Object
    {
        PrintAttributes() { }
    }
}

// Namespaces the app names only in `using` lines: an empty `namespace X { }` does not reach a referencing
// assembly (a namespace exists in metadata only through a type in it), hence one internal type each.
namespace Plugin.DeviceInfo { class LibsNamespaceMarker { } }
namespace Android.Locations { class LibsNamespaceMarker { } }
namespace Android.Media { class LibsNamespaceMarker { } }
namespace Android.Nfc { class LibsNamespaceMarker { } }
namespace Android.Printing { class LibsNamespaceMarker { } }
namespace Android.Icu.Text { class LibsNamespaceMarker { } }
namespace Android.Webkit { class LibsNamespaceMarker { } }
namespace Android.App.Job { class LibsNamespaceMarker { } }
namespace Java.Nio { class LibsNamespaceMarker { } }
namespace Java.Text { class LibsNamespaceMarker { } }
