/*
 * Adds reactive state for one list cell to a LiveContents: whether the show is on now, its time
 * label, whether live audio in its language is playing, and whether a notification badge applies.
 * The constructor computes IsNow and IsPlaying once. TimeDisplay and HasNotification are derived
 * from IsNow and Notification, so later writes to IsNow.Value or Notification.Value update them.
 * Dispose releases the subscriptions and properties.
 */
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Autofac;
using ZenroTra.Core.ApplicationObjects;
using ZenroTra.Core.Services;
using Reactive.Bindings;

namespace ZenroTra.Core.Models
{
    public class LiveContentsViewCellModel : LiveContents, IDisposable
    {
        /// <summary>
        /// Now/Past/Future
        /// </summary>
        public ReactiveProperty<bool> IsNow { get; set; } = new ReactiveProperty<bool>();

        /// <summary>
        /// TimeDisplay
        /// </summary>
        public ReadOnlyReactiveProperty<string> TimeDisplay { get; set; }

        /// <summary>
        /// 再生中かどうか
        /// ただしここだけは現在のストリーミング再生中かどうかフラグでチェック
        /// </summary>
        public ReactiveProperty<bool> IsPlaying { get; set; } = new ReactiveProperty<bool>();

        /// <summary>
        /// Notification存在チェック
        /// </summary>
        public ReadOnlyReactiveProperty<bool> HasNotification { get; set; }

        /// <summary>
        /// Notification
        /// </summary>
        public ReactiveProperty<NotificationData> Notification { get; set; } = new ReactiveProperty<NotificationData>();

        /// <summary>
        /// Disposables
        /// </summary>
        public CompositeDisposable Disposables;

        /// <summary>
        /// Audio
        /// </summary>
        public IAudioService Audio { private get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public LiveContentsViewCellModel(LiveScheduleProgram program, string programId) : base(program, programId)
        {
            // DI解決
            Audio = AppContainer.Container.Resolve<IAudioService>();

            // This is a snapshot taken at construction. Time passing does not change it, so it
            // only moves when a caller assigns IsNow.Value.
            IsNow.Value = ContentType == ContentType.Now;
            // The value is true only when all three hold: the language keys match, the audio kind
            // is Live, and the state is Play. A null Kind or State makes its comparison false.
            IsPlaying.Value = Audio.Language?.Value?.LangKey == SupportLanguage?.LangKey && Audio.Kind?.Value == AudioKind.Live && Audio.State?.Value == AudioState.Play;
            // The hour is not padded but the minute is. For example, a start at 9:05 shows "9:05",
            // and a start at 21:00 shows "21:00".
            TimeDisplay = IsNow
                .Select(isNow => isNow ? "Now" : $"{StartDateTime.Hour}:{StartDateTime.Minute:D2}")
                .ToReadOnlyReactiveProperty();
            // ReactiveProperty publishes its current value on subscribe, so CombineLatest emits at
            // once. The badge shows only for a show that is not on now and has a notification with
            // a non-empty title.
            HasNotification = Notification.CombineLatest(IsNow, (data, isNow) => new { Data = data, IsNow = isNow })
                .Select(x => !x.IsNow && !string.IsNullOrEmpty(x.Data?.Title))
                .ToReadOnlyReactiveProperty();
        }

        #region IDisposable Support

        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            // Disposableを解放
            Disposables?.Dispose();
            // Disposables is released first, then each reactive property the cell created for its
            // own bindings.
            IsNow?.Dispose();
            TimeDisplay?.Dispose();
            HasNotification?.Dispose();
            Notification?.Dispose();
        }

        #endregion
    }
}
