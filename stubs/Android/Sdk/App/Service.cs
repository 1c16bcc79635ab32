// Stands in for Android's android.app.Service: a component the host creates when it is started or
// bound (OnCreate, OnStartCommand, OnBind, OnDestroy), with StartForeground, StopForeground
// and StopSelf.
using Android.Content;
using Android.OS;

namespace Android.App
{
    public abstract class Service : ContextWrapper
    {
        public Application Application => Host.Application;

        public virtual void OnCreate()
        {
        }

        public virtual StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId) => StartCommandResult.Sticky;

        public abstract IBinder OnBind(Intent intent);

        public virtual void OnDestroy()
        {
        }

        public void StartForeground(int id, Notification notification) => Host.StartForeground(this, id, notification);

        public void StopForeground(bool removeNotification) => Host.StopForeground(this, removeNotification);

        public void StopSelf() => Host.StopSelf(this);

    }

    public enum StartCommandResult
    {
        NotSticky = 2,
        Sticky = 1,
        RedeliverIntent = 3,
        StickyCompatibility = 0,
    }

    [System.Flags]
    public enum StartCommandFlags
    {
        Redelivery = 1,
        Retry = 2,
    }

}
