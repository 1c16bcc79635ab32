using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Media;
using Android.OS;
using Android.Support.V4.Media.Session;
using ZenroTra.Core.Services;

namespace ZenroTra.Droid.Audio
{
    /// <summary>
    /// Background service that plays one stream through MediaPlayer. The app binds it through
    /// MediaServiceBinder; notification buttons and media keys start it with an action, which goes
    /// on to the session manager.
    /// </summary>
    [Service]
    [IntentFilter(new[] { "intentActionPLAY", "intentActionPAUSE", "intentActionSTOP" })]
    public class MediaServise : Service
    {
        private MediaPlayer _player;
        private bool _isPrepared;
        private MediaSessionManager _sessionManager;

        public event StatusChangedEventHandler StatusChanged;

        /// <summary>
        /// The media last loaded; kept after a stop so that a play without URL starts it again.
        /// </summary>
        public Media Media { get; private set; }

        public bool ManuallyPaused { get; private set; }

        public MediaSessionCompat.Callback AlternateRemoteCallback { get; set; }

        public TimeSpan Position => _isPrepared ? TimeSpan.FromMilliseconds(_player.CurrentPosition) : TimeSpan.Zero;

        public TimeSpan Duration => _isPrepared ? TimeSpan.FromMilliseconds(_player.Duration) : TimeSpan.Zero;

        public override IBinder OnBind(Intent intent)
        {
            return new MediaServiceBinder(this);
        }

        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            // Before the app has set the session manager, the action has nobody to go to.
            if (!string.IsNullOrEmpty(intent?.Action))
            {
                _sessionManager?.HandleAction(intent.Action);
            }

            return StartCommandResult.NotSticky;
        }

        public override void OnDestroy()
        {
            ReleasePlayer();
            base.OnDestroy();
        }

        public void SetMediaSession(MediaSessionManager sessionManager)
        {
            _sessionManager = sessionManager;
            _sessionManager.SetCallback(AlternateRemoteCallback);
        }

        /// <summary>
        /// A media with a URL is loaded and played; one without resumes the current media.
        /// </summary>
        public Task Play(Media media)
        {
            ManuallyPaused = false;

            if (!string.IsNullOrEmpty(media?.Url))
            {
                Media = media;
                Load();
            }
            else if (_isPrepared)
            {
                _player.Start();
                OnStarted();
            }
            else if (_player == null && Media != null)
            {
                // Stopped or failed: the current media is loaded again.
                Load();
            }
            // Still preparing: OnPrepared starts it, since ManuallyPaused is now false.

            return Task.CompletedTask;
        }

        public Task Pause()
        {
            ManuallyPaused = true;

            // While preparing, OnPrepared sees ManuallyPaused and does not start.
            if (_isPrepared)
            {
                _player.Pause();
                StopForeground(false);
                ChangeStatus(PlaybackStateCompat.StatePaused, AudioState.Pause);
            }

            return Task.CompletedTask;
        }

        public Task Stop()
        {
            ManuallyPaused = false;
            ReleasePlayer();

            StopForeground(true);
            ChangeStatus(PlaybackStateCompat.StateStopped, AudioState.Stop);
            _sessionManager?.NotificationManager?.StopNotification();

            return Task.CompletedTask;
        }

        public Task SeekTo(double milliSeconds)
        {
            if (_isPrepared)
            {
                _player.SeekTo((int)milliSeconds);
            }

            return Task.CompletedTask;
        }

        private void Load()
        {
            ReleasePlayer();

            _player = new MediaPlayer();
            _player.Prepared += OnPrepared;
            _player.Error += OnError;
            _player.Completion += OnCompletion;

            ChangeStatus(PlaybackStateCompat.StateConnecting, AudioState.Load);

            try
            {
                _player.SetDataSource(Media.Url);
                _player.PrepareAsync();
            }
            catch (Exception)
            {
                // A URL the player refuses outright fails like one it cannot reach.
                ReleasePlayer();
                ChangeStatus(PlaybackStateCompat.StateError, AudioState.Fail);
            }
        }

        private void OnPrepared(object sender, EventArgs e)
        {
            _isPrepared = true;

            if (ManuallyPaused)
            {
                ChangeStatus(PlaybackStateCompat.StatePaused, AudioState.Pause);
                return;
            }

            _player.Start();
            OnStarted();
        }

        private void OnStarted()
        {
            // The notification is posted while playing and keeps the service in the foreground.
            var notificationManager = _sessionManager?.NotificationManager;
            if (notificationManager != null)
            {
                notificationManager.StartNotification(Media);
                var notification = notificationManager.GetNotification();
                if (notification != null)
                {
                    StartForeground(Constants_Droid.NotificationId, notification);
                }
            }

            ChangeStatus(PlaybackStateCompat.StatePlaying, AudioState.Play);
        }

        private void OnError(object sender, MediaPlayer.ErrorEventArgs e)
        {
            e.Handled = true;
            ReleasePlayer();
            ChangeStatus(PlaybackStateCompat.StateError, AudioState.Fail);
        }

        private void OnCompletion(object sender, EventArgs e)
        {
            // The end of a clip stops it the way the notification's stop does, so the app's own
            // stop (and its heartbeat) runs; without a session manager the service stops itself.
            if (_sessionManager != null)
            {
                _sessionManager.HandleAction("intentActionSTOP");
            }
            else
            {
                Stop();
            }
        }

        private void ChangeStatus(int playbackState, AudioState status)
        {
            // The session's state goes first, so the status raised after it is the one kept.
            _sessionManager?.UpdatePlaybackState(playbackState, Position);
            StatusChanged?.Invoke(this, new StatusChangedEventArgs(status));
        }

        private void ReleasePlayer()
        {
            _isPrepared = false;
            if (_player == null)
            {
                return;
            }

            _player.Prepared -= OnPrepared;
            _player.Error -= OnError;
            _player.Completion -= OnCompletion;
            _player.Release();
            _player = null;
        }
    }
}
