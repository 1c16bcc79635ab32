/*
 * Covers the everyday reminder paths on an AndroidHost device: adding and deleting from the
 * timetable, the alarm three minutes before a start, a notification when the app is in the
 * background and an alert when it is in front, tapping the notification to play, the sorted
 * reminder list, registering alarms again after a reboot or time change, and deep links to tabs.
 * Each test reads results from the reminder file, the device's alarms and notifications, the
 * player state and the screen's pages.
 */
using Android.Runtime;
using System;
using System.Linq;
using Android.Content;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;
using ZenroTra.Core.Models;
using ZenroTra.Core.Resources;
using ZenroTra.Core.ViewModels.Settings;
using ZenroTra.Forms.Views.Common;
using ZenroTra.Forms.Views.Live;
using ZenroTra.Forms.Views.News;
using ZenroTra.Forms.Views.Settings;

namespace ZenroTra.App.Tests
{
    /// <summary>
    /// The reminder jobs: set and delete on the timetable, the alarm, the reminder notification,
    /// the reminder list, registering again after boot or a time change, and deep links.
    /// </summary>
    public class ReminderTests : ReminderApp
    {
        [Fact]
        public void FutureSlotReminderIsStoredWithAnAlarmAndDeletedAgain()
        {
            var device = LaunchToPrograms();
            var slot = FutureSlotsOnTheLiveTab()[0];

            AddReminder(slot);
            // The saved line uses the slot's own start and end, with English as the language, in
            // the eight-field order.
            var start = slot.LiveScheduleProgram.StartTime;
            Assert.Equal(string.Join("\t", "en", "English", start, slot.LiveScheduleProgram.EndTime, slot.Title,
                slot.SubTitle, slot.Url, slot.ProgramId) + "\n", ReminderFile(device));
            var alarm = Assert.Single(device.Alarms);
            // The alarm is due 180000 ms, three minutes, before the start: a start of 1,000,000 ms
            // gives 820,000.
            Assert.Equal(start - 180000, alarm.DueMillis);
            Assert.Equal(slot.Title, alarm.Intent.GetStringExtra("intentExtraTitleKey"));

            Screen.TapItem(slot);
            Assert.Equal(Strings.Delete_Notification, Screen.WaitForAlert().Title);
            Screen.Choose(Strings.Delete);
            // Deleting empties the file and cancels the alarm.
            Assert.True(Screen.WaitFor(() => !slot.HasNotification.Value && ReminderFile(device) == ""));
            Assert.Empty(device.Alarms);
        }

        [Fact]
        public void AlarmPostsTheNotificationInTheBackgroundAndAsksInFront()
        {
            // With Arabic chosen, the posted notification line starts with U+200F, the
            // right-to-left mark.
            var device = LaunchToPrograms("ar");
            var slots = FutureSlotsOnTheLiveTab();
            AddReminder(slots[0]);
            AddReminder(slots[1]);

            device.PressHome();
            // Only the first alarm is due, so one notification is posted while the app is in the
            // background.
            AdvanceTo(device, device.Alarms[0].DueMillis);
            Assert.True(Screen.WaitFor(() => device.Notifications.Count == 1));
            var posted = device.Notifications[0];
            Assert.Equal((Strings.AppName_Title, "default"), (posted.Title, posted.ChannelId));
            Assert.Equal(new[] { "\u200F" + string.Format(Strings.Notification_Dialog_Message, slots[0].Title) }, posted.Lines);
            // A fired reminder is removed from the file, while the second stays.
            Assert.True(Screen.WaitFor(() => !ReminderFile(device).Contains(slots[0].Title)));

            // With the app back in front, the second alarm shows an alert instead of a
            // notification; OK plays the slot and empties the file.
            device.Launch();
            AdvanceTo(device, device.Alarms.Single().DueMillis);
            Assert.Equal(string.Format(Strings.Notification_Dialog_Message, slots[1].Title), Screen.WaitForAlert().Message);
            Screen.Choose(Strings.OK);
            Assert.True(Plays(slots[1]));
            Assert.Equal("", ReminderFile(device));
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void TappingTheReminderNotificationOpensTheTimetableAndPlays(bool appRunning)
        {
            var device = LaunchToPrograms();
            var slots = FutureSlotsOnTheLiveTab();
            AddReminder(slots[0]);
            AddReminder(slots[1]);
            // Kept to check after the tap whether the running activity was reused or a new one was
            // started.
            var activity = device.TopActivity;
            if (appRunning)
            {
                device.PressHome();
            }
            else
            {
                device.PressBack();
                Assert.Null(device.TopActivity);
            }
            // Both alarms ring; the second reminder's notification is the one tapped.
            AdvanceTo(device, device.Alarms[1].DueMillis);
            Assert.True(Screen.WaitFor(() => device.Notifications.Count == 2));

            // The notification is picked by the title in its first line, not by its position.
            device.TapNotification(device.Notifications.Single(n => n.Lines[0].Contains(slots[1].Title)).Id);

            Assert.True(Plays(slots[1]));
            // The heartbeat's channel carries the reminder's programme.
            var channel = (JniVmObject)((JniVmObject)JniVM.Calls.Last(call => call.Method == "configure"
                && call.Instance.Class.Name.EndsWith("/AdobeAnalyticsPlugin")).Arguments[0]).GetField("channel");
            // The channel given to the analytics plugin on its last configure call holds the
            // tapped reminder's program id between semicolons.
            Assert.Contains($";{slots[1].ProgramId};", channel.Text);
            // A running app keeps its activity; a closed one gets a new one.
            Assert.Equal(appRunning, device.TopActivity == activity);
            Assert.IsType<TimeTablePage>(Screen.Pages.OfType<AppTabbedPage>().Single().CurrentPage);
        }

        [Fact]
        public void ReminderListIsSortedDeletesOnConfirmationAndDropsThoseStartingSoon()
        {
            var files = NewFilesDir();
            // Written out of time order, with "Soon" two minutes away.
            WriteReminderFile(files, Line("Later", TimeSpan.FromHours(5)), Line("Soon", TimeSpan.FromMinutes(2)), Line("Earlier", TimeSpan.FromHours(2)));
            var device = LaunchToPrograms(filesDir: files);

            Screen.Tap(Strings.Common_Setting);
            Screen.WaitForPage<SettingsPage>();
            Screen.Tap(Strings.Notifications);
            var reminders = (NotificationViewModel)Screen.WaitForPage<NotificationPage>().BindingContext;
            // The list is sorted by start, and "Soon" is left out because it starts within three
            // minutes.
            Assert.Equal(new[] { "Earlier", "Later" }, reminders.NotificationList.Select(n => n.Title));

            // The delete button is found by the reminder set as its CommandParameter.
            Button DeleteLater() => Screen.Elements.OfType<Button>().Single(b => (b.CommandParameter as NotificationData)?.Title == "Later");
            Screen.Tap(DeleteLater());
            Assert.Equal(Strings.Delete_Notification_Message, Screen.WaitForAlert().Message);
            // Cancel keeps the reminder; the second tap is confirmed with OK, which removes it
            // from the list and the file.
            Screen.Choose(Strings.Cancel);
            Screen.Tap(DeleteLater());
            Screen.WaitForAlert();
            Screen.Choose(Strings.OK);
            Assert.True(Screen.WaitFor(() => reminders.NotificationList.Count == 1 && !ReminderFile(device).Contains("Later")));
            Assert.Equal("Earlier", reminders.NotificationList[0].Title);
        }

        [Fact]
        public void StoredRemindersAreRegisteredAgainAfterBootAndTimeChange()
        {
            var files = NewFilesDir();
            var device = LaunchToPrograms(filesDir: files);
            AddReminder(FutureSlotsOnTheLiveTab()[0]);
            // The due time is kept to check that registering again gives the same moment.
            var due = device.Alarms.Single().DueMillis;

            // A reboot: the alarms are gone; the process starts for BOOT_COMPLETED alone.
            device = ColdProcess(files);
            // A cold process has no alarms, as after a reboot.
            Assert.Empty(device.Alarms);
            device.SendBroadcast(new Intent(Intent.ActionBootCompleted));
            Assert.True(Screen.WaitFor(() => device.Alarms.Count == 1));
            Assert.Equal(due, device.Alarms[0].DueMillis);

            // Another reboot, the app opened first: the time change goes through ReregistNotification.
            device = ColdProcess(files);
            // The app is opened and reaches the tabs before the time change arrives.
            device.Launch();
            Assert.True(Screen.WaitFor(() => Screen.Pages.OfType<AppTabbedPage>().Any()));
            device.SendBroadcast(new Intent(Intent.ActionTimeSet));
            Assert.True(Screen.WaitFor(() => device.Alarms.Count == 1));
            Assert.Equal(due, device.Alarms[0].DueMillis);
            // No line containing "Alaram Add" may be logged during this second registration.
            Assert.DoesNotContain(device.LogLines, line => line.Contains("Alaram Add"));
        }

        [Fact]
        public void DeepLinkOpensTheNewsOrLiveTabOnceTheLaunchChecksPass()
        {
            var files = NewFilesDir();
            // A first run through the launch in this files folder, so the agreement and language
            // are stored before the links arrive.
            LaunchToTabs(filesDir: files);

            var device = ColdProcess(files);
            // "view=clip" leads to the WebPage tab and "view=live" to the timetable.
            device.OpenUrl("nhkwrjand://?view=clip");
            Assert.True(Screen.WaitFor(() => Screen.Pages.OfType<AppTabbedPage>().SingleOrDefault()?.CurrentPage is WebPage));

            device.OpenUrl("nhkwrjand://?view=live");
            Assert.True(Screen.WaitFor(() => Screen.Pages.OfType<AppTabbedPage>().SingleOrDefault()?.CurrentPage is TimeTablePage));
        }
    }
}
