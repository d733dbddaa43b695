// Stand-in for Android's Android.Manifest and Android.Resource (framework ids/layouts) (host: no Android here).
namespace Android
{
    public sealed class Manifest : Java.Lang.Object
    {
        public sealed class Permission : Java.Lang.Object
        {
            public const string BluetoothConnect = "android.permission.BLUETOOTH_CONNECT";
            public const string BluetoothScan = "android.permission.BLUETOOTH_SCAN";
            public const string Camera = "android.permission.CAMERA";
        }
    }

    public sealed class Resource : Java.Lang.Object
    {
        public sealed class Id : Java.Lang.Object
        {
            public const int Content = 16908290;
            public const int Home = 16908332;
            public const int Text1 = 16908308;
            public const int List = 16908298;
        }

        public sealed class Layout : Java.Lang.Object
        {
            public const int SimpleListItem1 = 17367043;
            public const int SimpleSpinnerItem = 17367048;
            public const int SimpleSpinnerDropDownItem = 17367049;
        }
    }
}
