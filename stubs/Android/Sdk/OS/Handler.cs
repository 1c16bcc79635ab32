// Stands in for Android's android.os.Handler: posts work to the main thread's Looper, at once or
// after a delay measured on the host clock.
using System;
using Android.App;

namespace Android.OS
{
    public class Handler : Java.Lang.Object
    {
        public Handler() : this(Looper.MainLooper)
        {
        }

        public Handler(Looper looper)
        {
            Looper = looper ?? throw new InvalidOperationException("Can't create handler: no looper is running");
        }

        public Looper Looper { get; }

        public bool Post(Action action)
        {
            Looper.Post(action);
            return true;
        }

        public bool Post(Java.Lang.IRunnable runnable) => Post(runnable.Run);

        public bool PostDelayed(Action action, long delayMillis)
        {
            Looper.PostAt(AndroidHost.Current.Clock.CurrentTimeMillis + Math.Max(0, delayMillis), action);
            return true;
        }

        public bool PostDelayed(Java.Lang.IRunnable runnable, long delayMillis) => PostDelayed(runnable.Run, delayMillis);

    }
}
