/*
 * Adapts an audio service's reactive state into bindable properties and commands for a player
 * screen. Title, subtitle, duration, position, state, kind and language are mirrored from the
 * service, and the text and time values are marshalled onto the UI dispatcher. Position and
 * duration are also exposed as millisecond doubles for a slider. Service position updates reach
 * the slider value only while playing or paused. The seek command pushes the slider value back to
 * the service when it differs by more than a per-OS threshold. The subscriptions added to one
 * disposable container are released together by Dispose.
 */
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Autofac;
using ZenroTra.Core.ApplicationObjects;
using ZenroTra.Core.Models;
using ZenroTra.Core.Services;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

namespace ZenroTra.Core.ViewModels
{
    public class AudioViewModel : IDisposable
    {
        private IPlatformService _platform;

        /// <summary>
        /// Collects subscriptions and derived properties so that Dispose can tear them down in one
        /// call.
        /// </summary>
        private readonly CompositeDisposable _disposable = new CompositeDisposable();

        public ReadOnlyReactiveProperty<string> AudioTitle { get; set; }

        public ReadOnlyReactiveProperty<string> AudioSubTitle { get; set; }

        public ReadOnlyReactiveProperty<TimeSpan> AudioPosition { get; set; }

        // Slider向け（UIスレッドの値として持っておく）
        public ReactiveProperty<double> AudioPositionMilliSec { get; set; }

        public ReactiveCommand AudioSeekedToCommand { get; } = new ReactiveCommand();

        public ReadOnlyReactiveProperty<TimeSpan> AudioDuration { get; set; }

        // Slider向け（UIスレッドの値として持っておく）
        public ReactiveProperty<double> AudioDurationMilliSec { get; set; }


        public ReadOnlyReactiveProperty<SupportLanguage> SupportLanguage { get; set; }

        public ReadOnlyReactiveProperty<AudioKind> Kind { get; set; }

        public ReadOnlyReactiveProperty<AudioState> State { get; set; }

        public AsyncReactiveCommand AudioPlayPauseCommand { get; } = new AsyncReactiveCommand();
        public AsyncReactiveCommand AudioStopCommand { get; set; }

        public IAudioService Audio { get; set; }

        public ILanguageService Language { get; set; }

        /// <summary>
        /// Resolved from the application container on first access, then cached in _platform.
        /// </summary>
        public IPlatformService Platform => _platform ?? (_platform = AppContainer.Container.Resolve<IPlatformService>());

        /// <summary>
        /// OS毎の遅延を考慮した値
        /// </summary>
        private double _audioLag
        {
            get
            {
                // Threshold in milliseconds. A missing platform (null) or Windows falls through to
                // 500, iOS returns 500, Android returns 2000, and any other Os value throws.
                switch (Platform?.Os)
                {
                    case null:
                    case Services.Os.Windows:
                        break;
                    case Services.Os.Ios:
                        return 500.0;
                    case Services.Os.Android:
                        return 2000.0;
                    default:
                        throw new ArgumentOutOfRangeException();
                }

                return 500.0;
            }
        }

        public AudioViewModel(IAudioService audioService, ILanguageService languageService)
        {
            Audio = audioService;
            Language = languageService;

            AudioTitle = Audio.Title.ObserveOnUIDispatcher().ToReadOnlyReactiveProperty(Audio?.Title?.Value).AddTo(_disposable);
            AudioSubTitle = Audio.SubTitle.ObserveOnUIDispatcher().ToReadOnlyReactiveProperty(Audio?.SubTitle?.Value).AddTo(_disposable);
            AudioDuration = Audio.Duration.ObserveOnUIDispatcher().ToReadOnlyReactiveProperty(Audio?.Duration?.Value ?? TimeSpan.Zero).AddTo(_disposable);
            // Unlike AudioDuration, this one is not dispatched to the UI thread, and it holds 0.0
            // until the service emits a duration.
            AudioDurationMilliSec = Audio.Duration.Select(v => v.TotalMilliseconds).ToReactiveProperty(0.0).AddTo(_disposable);

            AudioPosition = Audio.Position.ObserveOnUIDispatcher().ToReadOnlyReactiveProperty(Audio?.Position?.Value ?? TimeSpan.Zero).AddTo(_disposable);
            // Seeded once from the current service position; later values come only from the
            // filtered subscription below or from the slider itself.
            AudioPositionMilliSec = new ReactiveProperty<double>(Audio?.Position?.Value.TotalMilliseconds ?? 0.0);

            // Position changes during Load or Stop are dropped, so the slider keeps its last value
            // instead of jumping while the service reports transitional positions.
            Audio.Position.Select(v => v.TotalMilliseconds).Where(_ => Audio.State.Value == AudioState.Play || Audio.State.Value == AudioState.Pause).ObserveOnUIDispatcher().Subscribe(milliSec =>
            {
                AudioPositionMilliSec.Value = milliSec;
            }).AddTo(_disposable);

            // Seeks only when the slider is more than _audioLag away from the service position.
            // For example, on Android with the service at 9,000 ms, a slider at 10,000 ms (gap
            // 1,000) is ignored, while 12,000 ms (gap 3,000) seeks. Seeks are also suppressed
            // while loading.
            AudioSeekedToCommand
                .Where(_ => Math.Abs(AudioPositionMilliSec.Value - Audio.Position.Value.TotalMilliseconds) > _audioLag)
                .Where(_ => !(Audio.State.Value == AudioState.Load))
                .Subscribe(async _ => { await Audio?.SeekTo(AudioPositionMilliSec.Value); })
                .AddTo(_disposable);

            State = Audio.State.ToReadOnlyReactiveProperty(Audio?.State?.Value ?? AudioState.Stop).AddTo(_disposable);
            Kind = Audio.Kind.ToReadOnlyReactiveProperty(Audio?.Kind?.Value ?? AudioKind.None).AddTo(_disposable);

            // Stop is enabled in every state except Load, and the enablement change is delivered
            // on the UI dispatcher.
            AudioStopCommand = State.Select(s => !(s == AudioState.Load)).ObserveOnUIDispatcher().ToAsyncReactiveCommand();
            AudioStopCommand.Subscribe(async _ => { await audioService.Stop(); }).AddTo(_disposable);

            AudioPlayPauseCommand.Subscribe(async _ => { await audioService.PlayPause(); }).AddTo(_disposable);

            // Holds null until the service emits a language.
            SupportLanguage = Audio.Language.ToReadOnlyReactiveProperty(null).AddTo(_disposable);
        }

        /// <summary>
        /// バックグラウンドから、フォアグラウンドに移行時スライダー操作が崩れるため、必要な場合は表示を更新する
        /// </summary>
        public void IfNeedReload()
        {
            // Only a paused player needs correction; in any other state, the position subscription
            // keeps the slider current.
            if (Audio?.State?.Value != AudioState.Pause)
            {
                return;
            }

            // Both values being zero is taken as the sign that the slider lost its state, so both
            // are re-read directly from the service.
            if (AudioDurationMilliSec.Value == 0.0 && AudioPositionMilliSec.Value == 0.0)
            {
                AudioDurationMilliSec.Value = Audio?.Duration?.Value.TotalMilliseconds ?? 0.0;
                AudioPositionMilliSec.Value = Audio?.Position?.Value.TotalMilliseconds ?? 0.0;
            }
        }


        public virtual void Dispose()
        {
            _disposable?.Dispose();
        }
    }
}
