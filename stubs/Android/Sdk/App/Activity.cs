// Stands in for Android's android.app.Activity and Application: a screen with its lifecycle, which
// the host drives (OnCreate, OnStart, OnResume, OnPause, OnStop, OnRestart, OnDestroy, OnNewIntent),
// and the app's process-wide context.
using System;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.App
{
    public class Application : ContextWrapper
    {
        /// <summary>The application context of the running app.</summary>
        public static Context Context => AndroidHost.Current?.Application;

        public virtual void OnCreate()
        {
        }
    }

    public class Activity : ContextWrapper
    {
        internal enum LifeState
        {
            Initialized,
            Created,
            Started,
            Resumed,
            Paused,
            Stopped,
            Destroyed,
        }

        internal LifeState State { get; private set; }

        public Intent Intent { get; set; }

        public bool HasWindowFocus { get; private set; }

        public bool IsFinishing { get; private set; }

        public bool IsDestroyed => State == LifeState.Destroyed;

        public Application Application => Host.Application;

        public override void StartActivity(Intent intent) => Host.StartActivity(this, intent);

        /// <summary>
        /// requestCode is ignored and no result comes back, unlike Android, which delivers one to
        /// OnActivityResult.
        /// </summary>
        public virtual void StartActivityForResult(Intent intent, int requestCode) => Host.StartActivity(this, intent);

        public virtual void Finish()
        {
            IsFinishing = true;
            Host.FinishActivity(this);
        }

        public virtual void OnBackPressed() => Finish();

        /// <summary>
        /// Android throws SuperNotCalledException when an override skips base; this stub checks
        /// nothing.
        /// </summary>
        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnStart()
        {
        }

        protected virtual void OnRestart()
        {
        }

        protected virtual void OnResume()
        {
        }

        protected virtual void OnPause()
        {
        }

        protected virtual void OnStop()
        {
        }

        protected virtual void OnDestroy()
        {
        }

        protected virtual void OnNewIntent(Intent intent)
        {
        }

        internal void PerformCreate(Intent intent)
        {
            Intent = intent;
            // Always a null Bundle: Android passes the saved state when it recreates an activity.
            OnCreate(null);
            State = LifeState.Created;
        }

        internal void PerformStart()
        {
            OnStart();
            State = LifeState.Started;
        }

        internal void PerformRestart()
        {
            OnRestart();
            PerformStart();
        }

        internal void PerformResume()
        {
            OnResume();
            State = LifeState.Resumed;
            SetFocus(true);
        }

        internal void PerformPause()
        {
            SetFocus(false);
            OnPause();
            State = LifeState.Paused;
        }

        internal void PerformStop()
        {
            OnStop();
            State = LifeState.Stopped;
        }

        internal void PerformDestroy()
        {
            OnDestroy();
            State = LifeState.Destroyed;
        }

        internal void PerformNewIntent(Intent intent) => OnNewIntent(intent);

        private void SetFocus(bool focus) => HasWindowFocus = focus;
    }
}
