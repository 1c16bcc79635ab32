using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.Media.Session;
using ZenroTra.Droid.Receivers;

namespace ZenroTra.Droid.Audio
{
    /// <summary>
    /// Owns the compat media session the media notification is tied to, and passes playback states
    /// and notification actions on to whoever listens. Release frees the session and the noisy
    /// receiver; the next playback state builds them again, so one instance serves for good.
    /// </summary>
    public class MediaSessionManager
    {
        private readonly Context _applicationContext;
        private MediaSessionCompat _mediaSession;
        private MediaSessionCompat.Callback _remoteCallback;
        private AudioPlayerReceiver _audioPlayerReceiver;

        /// <summary>
        /// Raised with each PlaybackStateCompat state the player enters.
        /// </summary>
        public event EventHandler<int> OnStatusChanged;

        /// <summary>
        /// Raised with "intentActionPLAY", "intentActionPAUSE" or "intentActionSTOP".
        /// </summary>
        public event EventHandler<string> OnNotificationActionFired;

        public MediaNotificationManager NotificationManager { get; private set; }

        public MediaSessionManager(Context applicationContext)
        {
            _applicationContext = applicationContext;

            CreateNotificationChannel();
            InitMediaSession();
            NotificationManager = new MediaNotificationManager(_applicationContext, _mediaSession.SessionToken);
        }

        public void HandleAction(string action)
        {
            OnNotificationActionFired?.Invoke(this, action);
        }

        /// <summary>
        /// Sets the session's state (a PlaybackStateCompat state) and raises OnStatusChanged.
        /// </summary>
        public void UpdatePlaybackState(int state, TimeSpan position)
        {
            InitMediaSession();

            var playbackState = new PlaybackStateCompat.Builder()
                .SetState(state, (long)position.TotalMilliseconds, 1f)
                .Build();
            _mediaSession.SetPlaybackState(playbackState);

            OnStatusChanged?.Invoke(this, state);
        }

        /// <summary>
        /// A null callback leaves the session's own handling of media buttons in place.
        /// </summary>
        public void SetCallback(MediaSessionCompat.Callback callback)
        {
            _remoteCallback = callback;
            if (_remoteCallback != null)
            {
                _mediaSession?.SetCallback(_remoteCallback);
            }
        }

        public void Release()
        {
            if (_audioPlayerReceiver != null)
            {
                _applicationContext.UnregisterReceiver(_audioPlayerReceiver);
                _audioPlayerReceiver = null;
            }

            _mediaSession?.Release();
            _mediaSession = null;
        }

        private void InitMediaSession()
        {
            if (_mediaSession != null)
            {
                return;
            }

            // Media buttons not taken by the session go to RemoteControlReceiver.
            var mediaButtonReceiver = new ComponentName(_applicationContext.PackageName, new RemoteControlReceiver().ComponentName);
            _mediaSession = new MediaSessionCompat(_applicationContext, "ZenroTra", mediaButtonReceiver, null);
            _mediaSession.SetFlags(MediaSessionCompat.FlagHandlesMediaButtons | MediaSessionCompat.FlagHandlesTransportControls);
            if (_remoteCallback != null)
            {
                _mediaSession.SetCallback(_remoteCallback);
            }
            _mediaSession.Active = true;

            // A rebuilt session has a new token, which the notification must follow.
            if (NotificationManager != null)
            {
                NotificationManager.SessionToken = _mediaSession.SessionToken;
            }

            // Unplugged headphones pause the player while the session lives.
            _audioPlayerReceiver = new AudioPlayerReceiver(this);
            _applicationContext.RegisterReceiver(_audioPlayerReceiver, new IntentFilter("android.media.AUDIO_BECOMING_NOISY"));
        }

        private void CreateNotificationChannel()
        {
            // The media notification posts to the "audio" channel, which Android 8.0 and later
            // require to exist.
            if (!int.TryParse(Build.VERSION.Sdk, out var sdkInt) || sdkInt < (int)BuildVersionCodes.O)
            {
                return;
            }

            var manager = _applicationContext.GetSystemService(Context.NotificationService) as Android.App.NotificationManager;
            if (manager?.GetNotificationChannel("audio") == null)
            {
                var channel = new NotificationChannel("audio", _applicationContext.GetString(Resource.String.ApplicationName), NotificationImportance.Low);
                manager?.CreateNotificationChannel(channel);
            }
        }
    }
}
