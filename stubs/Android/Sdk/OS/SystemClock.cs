// Stands in for Android's android.os.SystemClock, read from the host clock.
using Android.App;

namespace Android.OS
{
    public static class SystemClock
    {
        public static long ElapsedRealtime() => AndroidHost.Current.Clock.ElapsedRealtime;

        public static long UptimeMillis() => AndroidHost.Current.Clock.ElapsedRealtime;
    }
}
