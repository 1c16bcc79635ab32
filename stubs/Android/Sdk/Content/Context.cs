// Stands in for Android's android.content.Context and ContextWrapper: what an app can ask of the
// device (its package, resources and assets, system services, starting activities and services,
// binding, broadcasts). Every request goes to the running AndroidHost.
using System;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        public const string ActivityService = "activity";
        public const string AlarmService = "alarm";
        public const string AudioService = "audio";
        public const string KeyguardService = "keyguard";
        public const string NotificationService = "notification";
        public const string WindowService = "window";

        internal static AndroidHost Host => AndroidHost.Current ?? throw new InvalidOperationException("No Android host is running.");

        public virtual string PackageName => Host.Package.PackageName;

        public virtual PackageManager PackageManager => Host.PackageManager;

        public virtual Resources Resources => Host.Resources;

        public virtual AssetManager Assets => Host.Resources.Assets;

        public virtual Looper MainLooper => Host.MainLooper;

        /// <summary>The app's private files folder.</summary>
        public virtual Java.IO.File FilesDir => new Java.IO.File(Host.FilesDir);

        public virtual Java.Lang.Object GetSystemService(string name) => Host.GetSystemService(name);

        public string GetString(int resId) => Resources.GetString(resId);

        /// <summary>
        /// The pattern is filled by .NET's string.Format, with {0} placeholders, unlike Android,
        /// which uses Java's String.format with %s and %d, so an Android-style string comes back
        /// unformatted.
        /// </summary>
        public string GetString(int resId, params object[] formatArgs) => string.Format(Resources.GetString(resId), formatArgs);

        public virtual void StartActivity(Intent intent) => Host.StartActivity(this, intent);

        public virtual ComponentName StartService(Intent service) => Host.StartService(service);

        public virtual bool BindService(Intent service, IServiceConnection conn, Bind flags) => Host.BindService(service, conn, flags);

        public virtual void UnbindService(IServiceConnection conn) => Host.UnbindService(conn);

        public virtual void SendBroadcast(Intent intent) => Host.Broadcast(intent);

        public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter) => Host.RegisterReceiver(this, receiver, filter);

        public virtual void UnregisterReceiver(BroadcastReceiver receiver) => Host.UnregisterReceiver(receiver);
    }

    /// <summary>
    /// Holds no base context, unlike Android's ContextWrapper: every call goes straight to the
    /// running host.
    /// </summary>
    public class ContextWrapper : Context
    {
    }

    public interface IServiceConnection : IJavaObject
    {
        void OnServiceConnected(ComponentName name, IBinder service);

        void OnServiceDisconnected(ComponentName name);
    }

    [Flags]
    public enum Bind
    {
        AutoCreate = 1,
        DebugUnbind = 2,
        NotForeground = 4,
        AboveClient = 8,
        AllowOomManagement = 16,
        WaivePriority = 32,
        Important = 64,
        AdjustWithActivity = 128,
    }
}
