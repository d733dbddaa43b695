// Stand-in: namespaces the app names only in `using` lines (host: no Android here).
namespace Android.App.Job { internal static class NamespacePlaceholder { } }
namespace Android.Icu.Text { internal static class NamespacePlaceholder { } }
namespace Android.Locations { internal static class NamespacePlaceholder { } }
namespace Android.Media { internal static class NamespacePlaceholder { } }
namespace Android.Nfc { internal static class NamespacePlaceholder { } }
namespace Android.Printing { internal static class NamespacePlaceholder { } }
namespace Android.Support.V4.Util { internal static class NamespacePlaceholder { } }
namespace Android.Text.Method { internal static class NamespacePlaceholder { } }
namespace Android.Text.Style { internal static class NamespacePlaceholder { } }
namespace Android.Webkit { internal static class NamespacePlaceholder { } }
namespace Java.Nio { internal static class NamespacePlaceholder { } }
namespace Java.Text { internal static class NamespacePlaceholder { } }
