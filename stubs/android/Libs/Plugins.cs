// Stand-in for Plugin.CurrentActivity, Plugin.DeviceInfo and Android.Print (host: no Android here).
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

// A namespace the app names only in `using` lines: an empty `namespace X { }` does not reach a referencing
// assembly (a namespace exists in metadata only through a type in it), hence an internal type.
namespace Plugin.DeviceInfo { class LibsNamespaceMarker { } }
