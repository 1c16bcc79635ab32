// Stands in for Xamarin.Android's Android.Manifest: the permission names an app declares.
namespace Android
{
    public static class Manifest
    {
        public static class Permission
        {
            public const string ReceiveBootCompleted = "android.permission.RECEIVE_BOOT_COMPLETED";
            public const string Internet = "android.permission.INTERNET";
            public const string WakeLock = "android.permission.WAKE_LOCK";
            public const string ForegroundService = "android.permission.FOREGROUND_SERVICE";
            public const string Vibrate = "android.permission.VIBRATE";
        }
    }
}
