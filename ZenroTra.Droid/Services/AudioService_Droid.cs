/*
 * Android implementation of IAudioService. It forwards play, pause, stop and seek commands to the
 * bound MediaServise and mirrors playback into reactive properties for the UI. The constructor
 * binds the service, and each command first awaits BinderReady until OnServiceConnected supplies
 * the binder. Status events from the service flow through OnPlayingHandler, which sets State,
 * starts or cancels a 500 ms position poll, and refreshes the notification. SetUpAutoStop stops
 * live playback that runs past EndDateTime, and a Fail state shows a network alert and then stops.
 */
using System;
using System.Threading.Tasks;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Concurrency;

using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Reactive.Bindings.Notifiers;

using Android.Content;
using Android.Content.PM;
using Android.App;
using Android.OS;
using Java.Util.Concurrent;
using ZenroTra.Core.Services;
using ZenroTra.Core.Models;
using ZenroTra.Droid.Audio;
using Com.Google.Android.Exoplayer2.Upstream;
using Xamarin.Forms;
using ZenroTra.Core.Resources;
using static ZenroTra.Core.Services.TrackingPageExtension;
using Android.Support.V4.Media.Session;
using Android.Content.Res;

namespace ZenroTra.Droid.Services
{
    public class AudioService_Droid : Java.Lang.Object, IAudioService
    {
        public DateTimeOffset EndDateTime { get; set; }
        public CompositeDisposable PlayerDisposable { get; private set; }

        public Context applicationContext;
        private Intent _mediaPlayerServiceIntent;
        private MediaServiceConnection _mediaPlayerServiceConnection;
        /// <summary>
        /// Set in OnServiceConnected and cleared in OnServiceDisconnected. While it is false,
        /// OnPlayingHandler forces State to Stop whatever the incoming status.
        /// </summary>
        private bool isBound = false;

        public MediaSessionManager SessionManager { get; set; }
        public bool ManuallyPaused { get; set; }

        private Media _media;
        private DefaultBandwidthMeter _bandwidthMeter;

        private DefaultBandwidthMeter BandwidthMeter
        {
            get => _bandwidthMeter ?? (_bandwidthMeter = new DefaultBandwidthMeter());
        }
        private MediaServiceBinder _binder = null;
        /// <summary>
        /// Runs the position poll on one thread. After Dispose shuts it down, StartPlayingHandler
        /// no longer schedules anything.
        /// </summary>
        private readonly IScheduledExecutorService _executorService = Executors.NewSingleThreadScheduledExecutor();
        private IScheduledFuture _scheduledFuture;

        public MediaServiceBinder Binder { get => _binder; }
        public Android.Support.V4.Media.Session.MediaSessionCompat.Callback AlternateRemoteCallback { get; set; }

        public ReactiveProperty<string> Title { get; set; } = new ReactiveProperty<string>();
        public ReactiveProperty<string> SubTitle { get; set; } = new ReactiveProperty<string>();
        public ReactiveProperty<AudioState> State { get; set; } = new ReactiveProperty<AudioState>(AudioState.Release);
        public ReactiveProperty<AudioKind> Kind { get; set; } = new ReactiveProperty<AudioKind>(AudioKind.None);
        public ReactiveProperty<TimeSpan> Position { get; set; } = new ReactiveProperty<TimeSpan>(TimeSpan.Zero);
        public ReactiveProperty<TimeSpan> Duration { get; set; } = new ReactiveProperty<TimeSpan>(TimeSpan.Zero);
        public ReactiveProperty<SupportLanguage> Language { get; set; } = new ReactiveProperty<SupportLanguage>();
        public ReactiveProperty<string> Thumbnail { get; set; } = new ReactiveProperty<string>();

        /// <summary>
        /// While a failure alert is open, further Fail values are ignored, so only one alert shows
        /// at a time.
        /// </summary>
        private BusyNotifier _notifier = new BusyNotifier();

        public event StatusChangedEventHandler StatusChanged;

        private INavigationService _navigation;
        private IAnalyticsService _analytics;
        private string _contentId;
        /// <summary>
        /// While false, the next SeekTo is swallowed and only sets it back to true. Play sets it to
        /// true.
        /// </summary>
        private bool isSeekTo = false;

        public AudioService_Droid(INavigationService navigation, IAnalyticsService analytics)
        {
            _navigation = navigation;
            _analytics = analytics;

            SessionManager = (Xamarin.Forms.Forms.Context as MainActivity)?.MediaSessionManager;
            applicationContext = Android.App.Application.Context;
            _mediaPlayerServiceIntent = GetMediaServiceIntent();

            _mediaPlayerServiceConnection = new MediaServiceConnection(this);
            applicationContext.BindService(_mediaPlayerServiceIntent, _mediaPlayerServiceConnection, Bind.AutoCreate);

            // Integer PlaybackStateCompat codes from the session are mapped through
            // GetStatusByCompatValue.
            SessionManager.OnStatusChanged += (object sender, int state) =>
            {
                this.State.Value = GetStatusByCompatValue(state);
            };
            SessionManager.OnNotificationActionFired += HandleNotificationActions;

            // OnServiceConnected adds this event's current delegate list to the service's
            // StatusChanged. Handlers attached after binding do not receive service events.
            this.StatusChanged += (sender, args) =>
            {
                OnPlayingHandler(args);
            };

            PlayerDisposable = new CompositeDisposable();
            SetUpAutoStop();

            // Dispose does not remove this subscription, because it is not added to
            // PlayerDisposable.
            State.Where(state => state == AudioState.Fail)
                .Subscribe(async _ =>
                {
                    if (_notifier.IsBusy) { return; }
                    using (_notifier.ProcessStart())
                    {
                        await _navigation.DisplayAlertAsync(Strings.Network_Error_Title, Strings.Network_Error_Message_Connection, Strings.OK);
                        await Stop();
                    }
                });
        }

        protected override void Dispose(bool disposing)
        {
            SessionManager.OnNotificationActionFired -= HandleNotificationActions;
            PlayerDisposable?.Dispose();
            applicationContext.UnbindService(_mediaPlayerServiceConnection);
            _executorService.Shutdown();

            base.Dispose(disposing);
        }

        public Intent GetMediaServiceIntent()
        {
            return new Intent(applicationContext, typeof(MediaServise));
        }

        private void SetUpAutoStop()
        {
            // Checks every 3 s. Only a Live stream in an active state, with EndDateTime set, is
            // stopped, and only once the current time is more than BufferTimeSpan past
            // EndDateTime.
            Observable.Interval(TimeSpan.FromSeconds(3))
                .Where(_ => Kind.Value == AudioKind.Live)
                .Where(_ =>
                {
                    var state = State?.Value;
                    return state != null && state != AudioState.Release && state != AudioState.Fail;
                })
                .Select(_ => DateTimeOffset.Now.LocalDateTime)
                .Where(now => EndDateTime > default(DateTimeOffset))
                .Where(now => now > EndDateTime)
                .Where(now => (now - EndDateTime).Duration() > Core.Constants.BufferTimeSpan)
                .Subscribe(async _ => await Stop())
                .AddTo(PlayerDisposable);
        }

        /// <summary>
        /// An empty contentId keeps the previous one. A failed player is stopped before retrying,
        /// and a call during Load is ignored.
        /// </summary>
        public async Task Play(string url = "", string contentId = "")
        {
            _contentId = contentId == "" ? _contentId : contentId;

            if (State.Value == AudioState.Fail) { await Stop(); }
            if (State.Value == AudioState.Load) { return; }

            _media = new Media(Title.Value, SubTitle.Value, url);

            await BinderReady();
            await GetMediaPlayerService().Play(_media);

            // Replaces the auto-stop subscription with a fresh one for the new media.
            PlayerDisposable?.Dispose();
            PlayerDisposable = new CompositeDisposable();
            SetUpAutoStop();

            isSeekTo = true;

            // A non-empty url means new content, which starts a heartbeat. An empty url, as from
            // PlayPause or the notification, resumes the existing one.
            if (url != "")
            {
                _analytics.SendHeartBeat(_contentId, Kind.Value == AudioKind.Live, Language.Value.ToTracking().SourceId(), Duration.Value.TotalSeconds);
            }
            else
            {
                _analytics.RePlayHeartBeat();
            }
        }
        
        public async Task Pause()
        {
            _analytics.PauseHeartBeat();
            await BinderReady();
            await GetMediaPlayerService().Pause();
        }

        public async Task Stop()
        {
            // When playback is already stopped or released, State is only marked Release. No
            // service call or StopHeartBeat follows.
            if (State.Value == AudioState.Stop || State.Value == AudioState.Release)
            {
                State.Value = AudioState.Release;
                return;
            }

            await BinderReady();
            await GetMediaPlayerService().Stop();

            _analytics.StopHeartBeat();
        }

        public async Task PlayPause()
        {
            // Every idle state resumes through Play() with an empty url. Load is ignored, and any
            // state outside the enum throws.
            switch (this.State.Value)
            {
                case AudioState.Stop:
                case AudioState.Pause:
                case AudioState.Fail:
                case AudioState.Release:
                    await Play();
                    break;
                case AudioState.Play:
                    await Pause();
                    break;
                case AudioState.Load:
                    //do nothing
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }


        public async Task SeekTo(double milliSeconds)
        {
            // Values of 1 ms or less are ignored. Example: SeekTo(0) returns without contacting
            // the service.
            if (milliSeconds <= 1 || !isSeekTo)
            {
                isSeekTo = true;
                return;
            }
            await BinderReady();
            await GetMediaPlayerService().SeekTo(milliSeconds);

            // The position poll runs only while playing, so a paused or loading player has its
            // Position set here directly.
            if (this.State.Value == AudioState.Pause ||
                this.State.Value == AudioState.Load)
            {
                this.Position.Value = TimeSpan.FromMilliseconds(milliSeconds);
            }
        }


        private void Reset()
        {
            this.Position.Value = TimeSpan.Zero;
            this.Duration.Value = TimeSpan.Zero;
        }

        private void OnPlayingHandler(StatusChangedEventArgs args)
        {
            // Play restarts the poll; every other state cancels it. A status outside the enum
            // throws before State changes.
            switch (args.Status)
            {
                case AudioState.Play:
                    this.CancelPlayingHandler();
                    this.StartPlayingHandler();
                    break;
                case AudioState.Stop:
				case AudioState.Load:
				case AudioState.Pause:
				case AudioState.Fail:
				case AudioState.Release:
                    this.CancelPlayingHandler();
                    break;
                default:
                    throw new ArgumentOutOfRangeException("args", args?.Status, null);
            }

            if (isBound == false)
            {
                this.State.Value = AudioState.Stop;
            }
            else
            {
                this.State.Value = args.Status;
            }

            // The notification shows a pause button while State is Play, and a play button
            // otherwise.
            SessionManager?.NotificationManager?.UpdateNotification(_media, this.State?.Value == AudioState.Play);
        }

        private void StartPlayingHandler()
        {
            // Run on the main thread so new Handler() attaches to the main looper. Each tick then
            // posts OnPlaying back onto the UI thread.
            Device.BeginInvokeOnMainThread(() =>
            {
                var mainHandler = new Handler();
                var poll = new Java.Lang.Runnable(() =>
                {
                    mainHandler.Post(OnPlaying);
                });
                if (_executorService.IsShutdown == false)
                {
                    // Polls position and duration every 500 ms after a 1 ms delay. The previous
                    // future is cancelled here, as a second PLAY may have queued its start before
                    // this one ran.
                    this.CancelPlayingHandler();
                    _scheduledFuture = _executorService.ScheduleAtFixedRate(poll, 1, 500, TimeUnit.Milliseconds);
                }
            });
        }

        private void CancelPlayingHandler()
        {
            // Passing false lets a tick already running finish instead of interrupting it.
            _scheduledFuture?.Cancel(false);
        }

        private void OnPlaying()
        {
            var mediaPlayerService = GetMediaPlayerService();
            // If no service is bound, Duration and Position fall back to zero.
            this.Duration.Value = mediaPlayerService?.Duration ?? TimeSpan.Zero;
            this.Position.Value = mediaPlayerService?.Position ?? TimeSpan.Zero;
        }

        /// <summary>
        /// Waits up to 10 × 100 ms, about one second, for OnServiceConnected. After that it throws
        /// TimeoutException to the calling command.
        /// </summary>
        private async Task BinderReady()
        {
            var repeat = 10;
            while (_binder == null && repeat > 0)
            {
                await Task.Delay(100);
                repeat--;
            }

            if (_binder == null) { throw new TimeoutException("Could not connect to service"); }
        }

        private MediaServise GetMediaPlayerService()
        {
            return _binder?.GetMediaPlayerService();
        }

        /// <summary>
        /// Connects the service to this object by passing the remote callback, status handlers and
        /// session manager. It then restores UI state from a session that may have started earlier.
        /// </summary>
        internal async void OnServiceConnected(MediaServiceBinder serviceBinder)
        {
            _binder = serviceBinder;
            isBound = true;

            GetMediaPlayerService().AlternateRemoteCallback = this.AlternateRemoteCallback;
            GetMediaPlayerService().StatusChanged += this.StatusChanged;

            //画面再描画のケース 影響範囲（MediaPlayServiceがMediaSessionManagerにBindしている）からMediaSessionを設定するように修正
            //notificationボタンタップのケースも存在するためnullチェックを実施
            if (SessionManager != null)
            {
                GetMediaPlayerService().SetMediaSession(SessionManager);
            }

            var service = GetMediaPlayerService();
            // Restores state only when the service holds media and is either manually paused or
            // past position zero, meaning playback was already under way. A fresh service at zero
            // is left alone.
            if (service?.Media != null && !(!service.ManuallyPaused && service.Position == TimeSpan.Zero))
            {
                this.Title.Value = service.Media.Title;
                this.SubTitle.Value = service.Media.SubTitle;
                // Durations under three minutes are classed as Live; all others are Clip.
                this.Kind.Value = service.Duration < TimeSpan.FromMinutes(3) ? AudioKind.Live : AudioKind.Clip;

                var state = service.ManuallyPaused ? AudioState.Pause : AudioState.Play;
                if (state == AudioState.Play)
                {
                    // Going through OnPlayingHandler also starts the position poll and refreshes
                    // the notification. A paused session only sets State.
                    this.OnPlayingHandler(new StatusChangedEventArgs(state));
                }
                else
                {
                    this.State.Value = AudioState.Pause;
                }

                this.Duration.Value = service.Duration;
                this.Position.Value = service.Position;
            }
        }

        public void OnServiceDisconnected()
        {
            isBound = false;
        }

        #region MEDIA SESSION CALLBACK
        /// <summary>
        /// Buffering and the seek or skip states count as Play, and Stopped and Error map to Stop.
        /// Any other code, such as none or connecting, maps to Load.
        /// </summary>
        public AudioState GetStatusByCompatValue(int state)
        {
            switch (state)
            {
                case PlaybackStateCompat.StatePlaying:
					case PlaybackStateCompat.StateFastForwarding:
					case PlaybackStateCompat.StateRewinding:
					case PlaybackStateCompat.StateSkippingToPrevious:
					case PlaybackStateCompat.StateSkippingToNext:
					case PlaybackStateCompat.StateSkippingToQueueItem:
					return AudioState.Play;
				case PlaybackStateCompat.StatePaused:
					return AudioState.Pause;
				case PlaybackStateCompat.StateBuffering:
					return AudioState.Play;
				case PlaybackStateCompat.StateStopped:
				case PlaybackStateCompat.StateError:
					return AudioState.Stop;
				default:
					return AudioState.Load;
            }
        }

        /// <summary>
        /// The action strings are the ones MediaNotificationManager puts on its buttons. Play("")
        /// resumes, keeping the stored content id and re-playing the heartbeat.
        /// </summary>
        private async void HandleNotificationActions(object sender, string action)
        {
            if (action.Equals("intentActionPLAY"))
            {
                await Play("");
            }
            else if (action.Equals("intentActionPAUSE"))
            {
                await Pause();
            }
            else if (action.Equals("intentActionSTOP"))
            {
                await Stop();
            }
        }
        #endregion MEDIA SESSION CALLBACK
    }
}
