/*
 * Keeps the live broadcast list as today and tomorrow groups and keeps it current. Each value
 * assigned to LiveProperty, by UpdateLiveListJson or a re-notify, clears Contents, rebuilds the
 * groups from the schedules and starts timers held in _timerDisposable. One timer forces a new
 * fetch when today's earliest remaining show ends or, if none remain, when the date changes;
 * another refreshes the on-air and playing flags every five seconds. UpdateLiveListJson fetches
 * only when the language changed, a reload is forced or no list is held, and otherwise rebuilds
 * from held data or refreshes notification state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using ZenroTra.Core.Extensions;
using ZenroTra.Core.Models;
using ZenroTra.Core.Resources;
using ZenroTra.Core.Services;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

namespace ZenroTra.Core.DataStores
{
    public class LiveDataStore : ILiveDataStore, IDisposable
    {
        public IAudioService Audio { get; set; }
        public INotificationDataStore Notification { get; set; }

        public ILanguageService Language { get; set; }

        public INetworkService Network { get; set; }

        /// <summary>
        /// After each rebuild it holds two groups, today then tomorrow, either of which may be
        /// empty.
        /// </summary>
        public ReactiveCollection<GroupedLiveContents> Contents { get; } = new ReactiveCollection<GroupedLiveContents>();

        private ReactiveCommand<LiveContents> LivePlayCommand { get; set; } = new ReactiveCommand<LiveContents>();

        /// <summary>
        /// Setting it drives the whole rebuild in the constructor; ForceNotify re-sends the same
        /// value to rebuild without fetching.
        /// </summary>
        private ReactiveProperty<LiveListModel> LiveProperty { get; } = new ReactiveProperty<LiveListModel>();

        private readonly CompositeDisposable _disposable = new CompositeDisposable();

        /// <summary>
        /// Language key recorded by the last check; it is null before the first fetch and after a
        /// failed one, so the next call fetches.
        /// </summary>
        private string oldLangKey;

        /// <summary>
        /// Owns the timers of the current list; disposed and replaced when a new list arrives, so
        /// the old timers stop.
        /// </summary>
        private CompositeDisposable _timerDisposable;

        public LiveDataStore(IAudioService audio, ILanguageService language, INotificationDataStore notification, INetworkService network)
        {
            Audio = audio;
            Notification = notification;
            Language = language;
            Network = network;
            var weakSelf = new WeakReference<LiveDataStore>(this);

            // Do runs before the null filter, so even a null list or a list without schedules
            // clears Contents.
            LiveProperty
                .Do(_ => { Contents.ClearOnScheduler(); })
                .Select(live => live?.Data?.Schedules)
                .Where(schedules => schedules != null)
                .Subscribe(schedules =>
                {
                    var self = weakSelf.Resolve();
                    // Stop the previous list's timers before starting new ones, so only one set
                    // polls at a time.
                    self._timerDisposable?.Dispose();
                    self._timerDisposable = null;
                    self._timerDisposable = new CompositeDisposable();
                    var contents = self.InitializeContents(schedules)?.ToList();

                    if (contents == null || !contents.Any()) return;

                    foreach (GroupedLiveContents con in contents)
                    {
                        self.Contents.AddOnScheduler(con);
                    }

                    // Today's earliest show that has not ended decides when to refetch.
                    var earliestRemaining = contents
                        .FirstOrDefault(dayCon => dayCon?.Header == Strings.Live_Today).Where(con => con.ContentType != ContentType.Past)
                        .OrderBy(con => con.StartDateTime).FirstOrDefault();

                    if (earliestRemaining == null)
                    {
                        // No show is left today: check once a minute and, on the first tick after
                        // the calendar day changes (for example the first check after midnight),
                        // force one reload so that tomorrow's shows become today's.
                        var cacheDay = DateTimeOffset.Now.Day;
                        Observable.Interval(TimeSpan.FromMinutes(1))
                                  .Where(_ => DateTimeOffset.Now.Day != cacheDay)
                                  .Take(1)
                                  .Subscribe(async _ =>
                                  {
                                      // A failed reload leaves the list as it is; the next update
                                      // fetches again.
                                      try
                                      {
                                          await self.UpdateLiveListJson(true);
                                      }
                                      catch (Exception)
                                      {
                                      }
                                  })
                                  .AddTo(self._timerDisposable);

                    }
                    else
                    {
                        var conRef = new WeakReference<LiveContentsViewCellModel>(earliestRemaining);
                        // Every 5 seconds reread the cell's ContentType, which must move with the
                        // clock; when it reads Past, force one reload, and the new list then
                        // starts new timers.
                        Observable.Interval(TimeSpan.FromSeconds(5))
                                  .Where(_ => conRef.Resolve().ContentType == ContentType.Past)
                                  .Take(1)
                                  .Subscribe(async _ =>
                                  {
                                      try
                                      {
                                          await self.UpdateLiveListJson(true);
                                      }
                                      catch (Exception)
                                      {
                                      }
                                  })
                                  .AddTo(self._timerDisposable);
                    }

                    /* リアルタイムに配信フラグを更新*/
                    Observable
                        .Interval(TimeSpan.FromSeconds(5))
                        .ObserveOnUIDispatcher()
                        .Subscribe(_ =>
                        {
                            // Runs on the UI dispatcher because it sets bound values; errors are
                            // swallowed so that later ticks still run.
                            try
                            {
                                var today = contents.FirstOrDefault(dayCon => dayCon?.Header == Strings.Live_Today);
                                // Only today's earliest show, and the next one if the first is on
                                // air, get their flags updated; cells without a URL are skipped.
                                var playingContent = today.OrderBy(con => con.StartDateTime).FirstOrDefault();

                                if (string.IsNullOrWhiteSpace(playingContent?.Url)) return;

                                playingContent.IsNow.Value = playingContent.ContentType == ContentType.Now;

                                if (self.Audio?.Language?.Value == null) return;

                                // True only when the player's language key equals the cell's, the
                                // kind is Live and the state is Play; a paused live stream in the
                                // same language gives false.
                                playingContent.IsPlaying.Value = self.Audio.Language.Value.LangKey == playingContent.SupportLanguage.LangKey
                                    && self.Audio.Kind?.Value == AudioKind.Live
                                    && self.Audio.State?.Value == AudioState.Play;

                                if (playingContent.IsNow.Value)
                                {
                                    var nextContent = today.OrderBy(con => con.StartDateTime).Skip(1).FirstOrDefault();

                                    if (string.IsNullOrWhiteSpace(nextContent?.Url)) return;

                                    nextContent.IsNow.Value = nextContent.ContentType == ContentType.Now;
                                    nextContent.IsPlaying.Value = self.Audio.Language.Value.LangKey == nextContent.SupportLanguage.LangKey
                                        && self.Audio.Kind?.Value == AudioKind.Live
                                        && self.Audio.State?.Value == AudioState.Play;
                                }
                            }
                            catch (Exception)
                            {
                            }
                        })
                        .AddTo(self._timerDisposable);

                })
                .AddTo(_disposable);
        }

        /// <summary>
        /// Turns every program of every schedule into a cell with the current setting language, the
        /// schedule's outgoing channel and its notification state. Now and TodayFuture go to today
        /// and Tomorrow to tomorrow; Past and Future are dropped. Both groups are returned even
        /// when empty.
        /// </summary>
        IEnumerable<GroupedLiveContents> InitializeContents(IEnumerable<LiveSchedule> schedules)
        {
            var today = new GroupedLiveContents() { Header = Strings.Live_Today };
            var tomorrow = new GroupedLiveContents() { Header = Strings.Live_Tomorrow };

            foreach (var schedule in schedules)
            {
                foreach (var program in schedule.Programs)
                {
                    var liveContentsVM = new LiveContentsViewCellModel(program, schedule.ProgramId)
                    {
                        SupportLanguage = Language.SettingLanguage.Value,
                        OutChannel = schedule.Channel.Out
                    };

                    liveContentsVM.Notification.Value = GetNotificationData(liveContentsVM);

                    switch (liveContentsVM.ContentType)
                    {
                        case ContentType.Now:
                        case ContentType.TodayFuture:
                            today.Add(liveContentsVM);
                            break;
                        case ContentType.Tomorrow:
                            tomorrow.Add(liveContentsVM);
                            break;
                        default:
                            break;
                    }
                }
            }

            return new[] { today, tomorrow };
        }

        /// <summary>
        /// Null when the notification store finds no entry for the contents.
        /// </summary>
        NotificationData GetNotificationData(LiveContents liveContents)

        {
            NotificationData data;
            if (!Notification.TryParse(liveContents, out data))
            {
                return null;
            }
            return data;
        }

        /// <summary>
        /// Failures propagate to the caller after the recorded key is cleared; without a fetch, the
        /// held data is reused.
        /// </summary>
        public async Task UpdateLiveListJson(bool isForceReload = false)
        {
            //言語設定が変わっていたらLiveListデータロード

            if (IsUpdateBySettingLanguage() || isForceReload || LiveProperty.Value == null)
            {
                try
                {
                    // IsUpdateBySettingLanguage is tested first in the condition, so it always
                    // records the current key before this call sends it; switching from key A to
                    // key B stores B and fetches with B.
                    LiveProperty.Value = await Network.UpdateLiveListJson(oldLangKey);
                }
                catch (Exception)
                {
                    // Forgetting the key makes the next call fetch again, also when the language
                    // has not changed since.
                    oldLangKey = null;
                    throw;
                }
            }
            else
            {
                // A list is held but there are no groups: re-emit the held value so that the
                // constructor pipeline rebuilds the groups and timers without a fetch.
                if (!Contents.Any())
                {
                    LiveProperty.ForceNotify();
                }
                else
                {
                    //通知状態を更新
                    foreach (GroupedLiveContents dayCon in Contents)
                    {
                        // Only notification state is refreshed here; the cells and timers are
                        // kept.
                        foreach (LiveContentsViewCellModel con in dayCon)
                        {
                            con.Notification.Value = GetNotificationData(con);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true and records the key when it differs from the last one; null to null counts
        /// as unchanged.
        /// </summary>
        bool IsUpdateBySettingLanguage()
        {
            var newLangKey = Language.SettingLanguage?.Value?.LangKey;
            if (oldLangKey == newLangKey)
            {
                return false; //言語が変わってなければ何もしない
            }

            oldLangKey = newLangKey;
            return true;
        }

        /// <summary>
        /// Stops the timers first, then the LiveProperty subscription, then disposes the owned
        /// reactive objects.
        /// </summary>
        public void Dispose()
        {
            _timerDisposable?.Dispose();
            _disposable?.Dispose();
            LiveProperty?.Dispose();
            Contents?.Dispose();
            LivePlayCommand?.Dispose();
        }
    }
}
