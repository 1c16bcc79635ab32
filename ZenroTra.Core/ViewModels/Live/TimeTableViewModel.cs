/*
 * Drives the live timetable tab. GroupedLiveList mirrors the live data store's grouped contents,
 * and each tap on a cell runs the three handlers on SelectedCommand in subscription order. A cell
 * airing now toggles playback, chaining back-to-back segments of the same stream into one play
 * request. An upcoming cell instead offers to add or remove a notification, depending on whether
 * it already has one. Appearing refreshes the live list JSON and shows a network error alert on
 * failure, and NavigateTo starts a live stream from NotificationData passed as the navigation
 * parameter.
 */
using System;
using System.Linq;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Reactive;
using System.Reactive.Linq;
using Reactive.Bindings;
using ZenroTra.Core.Models;
using ZenroTra.Core.Services;
using ZenroTra.Core.Resources;

namespace ZenroTra.Core.ViewModels.Live
{
    public class TimeTableViewModel : Tabbed.BaseTabViewModel, IBaseViewModel
    {
        public ILiveService Live { get; set; }

        public INotificationService Notification { get; set; }

        public ReadOnlyCollection<GroupedLiveContents> GroupedLiveList { get; }
        public AsyncReactiveCommand<LiveContentsViewCellModel> SelectedCommand { get; set; } = new AsyncReactiveCommand<LiveContentsViewCellModel>();

        public AsyncReactiveCommand AppearingCommand { get; set; } = new AsyncReactiveCommand();

        public TimeTableViewModel(INavigationService navigation, ILiveService liveService,
                                  IAnalyticsService analytics, INotificationService notification,
                                  IAudioService audioService, ILanguageService languageService) : base(navigation, audioService, languageService)
        {
            this.Live = liveService;
            this.Notification = notification;
            // Mirrors Live.DataStore.Contents, so later changes to that collection reach the bound
            // list without reassigning this property.
            this.GroupedLiveList = this.Live.DataStore.Contents.ToReadOnlyReactiveCollection();

            SelectedCommand.Subscribe(async contents =>
            {
                // Only a cell whose IsNow is true plays; null or false leaves the tap to the
                // notification handlers below.
                if (contents.IsNow?.Value != true)
                {
                    return;
                }

                // Tapping the stream that is already playing live in the same language pauses it
                // instead of restarting it.
                if (Audio.Language.Value == contents.SupportLanguage &&
                    Audio.Kind.Value == AudioKind.Live &&
                    Audio.State.Value == AudioState.Play)
                {
                    await Audio.Pause();
                    return;
                }

                // Starts with the clicked programme, then collects later segments that continue it
                // so playback runs past the clicked item's end.
                var clickedContentsList = new List<LiveContents> { contents };

                // Only today's group is searched, and past entries are dropped so finished
                // programmes are never appended.
                var todayList = GroupedLiveList.FirstOrDefault(x => x.Header == Strings.Live_Today)
                                               .Where(x => x.ContentType != ContentType.Past);

                foreach (var item in todayList)
                {
                    var last = clickedContentsList.LastOrDefault();
                    // An item is appended when it starts exactly at the current tail's end and has
                    // the same Url; e.g. clicked 10:00–10:30 plus items 10:30–11:00 and
                    // 11:00–11:30 on that Url give three entries. Since each item is compared with
                    // the growing tail, the chain only extends while matching items come in start
                    // order.
                    if (item.StartDateTime == last?.EndDateTime &&
                        item.Url == last?.Url)
                    {
                        clickedContentsList.Add(item);
                    }
                }
                await liveService.Play(clickedContentsList);
            });

            SelectedCommand.Subscribe(async cellModel =>
            {
                // A null IsNow counts as airing, so only a cell explicitly not airing can get a
                // notification.
                if (cellModel.IsNow?.Value ?? true) return;
                if (cellModel.HasNotification.Value) return;

                var result = await Navigation.DisplayAlertAsync(
                       Strings.Add_Notification,
                       Strings.Add_Notification_Message, Strings.Add,
                       Strings.Cancel);
                if (!result) return;

                // The notification is stored through the service before it is attached to the
                // cell, so a cancelled dialog or a throwing Add leaves the cell unchanged.
                var notificationData = new NotificationData(cellModel);
                await Notification.Add(notificationData);
                cellModel.Notification.Value = notificationData;
            });

            SelectedCommand.Subscribe(async cellModel =>
            {
                if (cellModel.IsNow?.Value ?? true) return;
                // The inverse of the add handler's HasNotification test, so an upcoming cell that
                // already has a notification gets the delete prompt instead.
                if (!cellModel.HasNotification.Value) return;

                var result = await Navigation.DisplayAlertAsync(
                       Strings.Delete_Notification,
                       null, Strings.Delete,
                       Strings.Cancel);
                if (!result) return;

                await Notification.Delete(cellModel.Notification.Value);
                cellModel.Notification.Value = null;
            });

            AppearingCommand
                .Subscribe(async _ =>
                {
                    try
                    {
                        // Tracking runs only after a successful refresh; an exception from either
                        // call ends in the network error alert.
                        await Live.UpdateLiveListJson();
                        analytics.TrackingPage(TrackingPage.TimeTable);
                    }
                    catch (Exception)
                    {
                        await Navigation.DisplayAlertAsync(Strings.Network_Error_Title,
                        Strings.Network_Error_Message_Unload, Strings.OK);
                    }
                });
        }

        public async void NavigateTo(object param)
        {
            var data = param as NotificationData;
            if (string.IsNullOrEmpty(data?.Url))
            {
                return;
            }
            // A notification whose programme time has passed shows an error and stops current
            // audio instead of playing.
            if (data.IsPassTime)
            {
                await Navigation.DisplayAlertAsync(Strings.Common_Error_Message,
                    Strings.Pass_Live_Error_Message, Strings.OK);
                await Audio.Stop();
                return;
            }

            Audio.Title.Value = data.Title;
            Audio.SubTitle.Value = data.SubTitle;
            Audio.Kind.Value = AudioKind.Live;
            Audio.EndDateTime = data.EndDateTime;
            Audio.Language.Value = Language.SupportOrDefaultEnglish(data.LangKey);
            // Tracking id of five semicolon-separated fields: source id, programme id, a fixed
            // label, a fixed NotSpecified and the language key.
            var contentId = $"{data.SupportLanguage.ToTracking().SourceId()};{data.ProgramId};RADIO JAPAN On Demand;NotSpecified;{data.SupportLanguage.LangKey}";
            await Audio.Play(data.Url, contentId);
        }
    }
}
