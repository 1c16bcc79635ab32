// Stands in for Android's android.app.ActivityManager (the running tasks: the app's when it is in
// front, else the home screen's) and KeyguardManager (whether the lock screen shows).
using System.Collections.Generic;
using Android.Content;

namespace Android.App
{
    public class ActivityManager : Java.Lang.Object
    {
        internal const string LauncherPackage = "com.google.android.apps.nexuslauncher";

        private readonly AndroidHost _host;

        internal ActivityManager(AndroidHost host)
        {
            _host = host;
        }

        /// <summary>Most recent first: the app's task when it is in front, the home screen's otherwise.</summary>
        public IList<RunningTaskInfo> GetRunningTasks(int maxNum)
        {
            var home = new RunningTaskInfo(new ComponentName(LauncherPackage, LauncherPackage + ".NexusLauncherActivity"));
            var tasks = new List<RunningTaskInfo>();
            var top = _host.TopActivity;
            if (top != null)
            {
                var app = new RunningTaskInfo(new ComponentName(_host.Package.PackageName, AppPackage.JavaClassName(top.GetType())));
                if (_host.IsInForeground)
                {
                    tasks.Add(app);
                    tasks.Add(home);
                }
                else
                {
                    tasks.Add(home);
                    tasks.Add(app);
                }
            }
            else
            {
                tasks.Add(home);
            }
            return tasks.GetRange(0, System.Math.Min(maxNum, tasks.Count));
        }

        public class RunningTaskInfo : Java.Lang.Object
        {
            internal RunningTaskInfo(ComponentName top)
            {
                TopActivity = top;
            }

            public ComponentName TopActivity { get; }
        }
    }

    public class KeyguardManager : Java.Lang.Object
    {
        private readonly AndroidHost _host;

        internal KeyguardManager(AndroidHost host)
        {
            _host = host;
        }

        public bool InKeyguardRestrictedInputMode() => _host.ScreenLocked;
    }
}
