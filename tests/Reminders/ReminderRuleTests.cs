/*
 * Checks the edge rules of reminders by driving the app on an AndroidHost device, whose clock,
 * alarms, notifications and broadcasts the tests control. Reminders reach the app through an alarm
 * while it is in front, a tapped notification while it runs in the background or is closed, or tab
 * navigation with the reminder as parameter. Other tests start a process with no activity, lock
 * the screen, or open a link before the agreement is accepted.
 */
using System;
using System.Linq;
using Android.Content;
using Autofac;
using Xamarin.Forms.Platform.Android;
using Xunit;
using ZenroTra.Core.ApplicationObjects;
using ZenroTra.Core.Models;
using ZenroTra.Core.Resources;
using ZenroTra.Core.Services;
using ZenroTra.Droid.Services;
using ZenroTra.Forms.Views.Common;
using ZenroTra.Forms.Views.Live;
using ZenroTra.Forms.Views;

namespace ZenroTra.App.Tests
{
    /// <summary>
    /// The rules the reminder jobs rest on: a programme already over, the file alone in a process
    /// without the app, a locked screen, a link before the checks.
    /// </summary>
    public class ReminderRuleTests : ReminderApp
    {
        /// <summary>
        /// The four ways a reminder for a finished programme reaches the app.
        /// </summary>
        public enum Entry { AlarmInFront, NotificationAppRunning, NotificationAppClosed, TabNavigation }

        [Theory]
        [InlineData(Entry.AlarmInFront)]
        [InlineData(Entry.NotificationAppRunning)]
        [InlineData(Entry.NotificationAppClosed)]
        [InlineData(Entry.TabNavigation)]
        public void ProgrammeAlreadyOverGivesThePassLiveErrorAndStops(Entry entry)
        {
            // A live programme is started first, so the end state can show that the player
            // stopped.
            var device = LaunchToPrograms();
            var now = NowSlot(OpenTimetable());
            Screen.TapItem(now);
            Assert.True(Plays(now));
            // A reminder whose programme ended while its alarm could not ring: the alarm set again fires at once.
            var over = new NotificationData("en", "English", DateTimeOffset.UtcNow.AddHours(-2).ToUnixTimeMilliseconds().ToString(),
                DateTimeOffset.UtcNow.AddHours(-1).ToUnixTimeMilliseconds().ToString(), "Over", "Sub", now.Url, "p1");

            // PressHome keeps the activity in the background; PressBack closes it.
            if (entry == Entry.NotificationAppRunning) device.PressHome();
            if (entry == Entry.NotificationAppClosed) device.PressBack();
            if (entry == Entry.TabNavigation)
            {
                // This path gives the reminder straight to tab navigation, with no alarm and no
                // notification.
                device.Invoke(() => AppContainer.Container.Resolve<INavigationService>().NavigateTabTo(TabType.Live, over));
            }
            else
            {
                // The other paths set a real alarm for a programme that started two hours ago.
                device.Invoke(() => new AlarmService_Droid().AddNotificationAlarm(over));
            }
            if (entry == Entry.NotificationAppRunning || entry == Entry.NotificationAppClosed)
            {
                // The reminder notification is told apart by its "default" channel, so it is the
                // one tapped.
                Assert.True(Screen.WaitFor(() => device.Notifications.Any(n => n.ChannelId == "default")));
                device.TapNotification(device.Notifications.Single(n => n.ChannelId == "default").Id);
            }

            var alert = Screen.WaitForAlert();
            // Every entry path ends in the same Pass_Live_Error alert.
            Assert.Equal((Strings.Common_Error_Message, Strings.Pass_Live_Error_Message), (alert.Title, alert.Message));
            Screen.Choose(Strings.OK);
            // The player bar and the playing notification go.
            Assert.True(Screen.WaitFor(() => Audio.State.Value == AudioState.Stop && device.Notifications.Count == 0));
        }

        [Fact]
        public void WithoutTheAppTheReceiversWorkFromTheFileAlone()
        {
            var files = NewFilesDir();
            // A seven-field line, as saved without a program id.
            var oldFormat = Line("Old format", TimeSpan.FromHours(2), fields: 7);
            WriteReminderFile(files, Line("First", TimeSpan.FromHours(1)), oldFormat);
            // The file exists before the process starts, and no activity is launched, so only the
            // receivers run.
            var device = ColdProcess(files);

            // Lines without a program id are not registered again.
            device.SendBroadcast(new Intent(Intent.ActionDateChanged));
            // Only "First" gets an alarm; the seven-field line does not.
            Assert.True(Screen.WaitFor(() => device.Alarms.Count == 1));
            Assert.Equal("First", device.Alarms[0].Intent.GetStringExtra("intentExtraTitleKey"));

            // Moving the clock to the alarm's due time fires it and posts the notification.
            AdvanceTo(device, device.Alarms[0].DueMillis);
            Assert.True(Screen.WaitFor(() => device.Notifications.Count == 1));
            Assert.Equal(new[] { string.Format(Strings.Notification_Dialog_Message, "First") }, device.Notifications[0].Lines);
            // The fired one leaves the file; the others stay, written with their eight fields.
            Assert.True(Screen.WaitFor(() => ReminderFile(device) == oldFormat + "\t\n"));
        }

        [Fact]
        public void LockedScreenGetsTheNotificationInsteadOfTheQuestion()
        {
            var device = LaunchToPrograms();
            AddReminder(FutureSlotsOnTheLiveTab()[0]);

            // With the screen locked the alarm posts a notification, even though the app is in
            // front, and shows no alert.
            device.ScreenLocked = true;
            AdvanceTo(device, device.Alarms.Single().DueMillis);

            Assert.True(Screen.WaitFor(() => device.Notifications.Count == 1));
            Assert.Null(Screen.Alert);
        }

        [Fact]
        public void ReminderTappedWhenANewAgreementIsOutPlaysOnceItIsAccepted()
        {
            var device = LaunchToPrograms();
            var slot = FutureSlotsOnTheLiveTab()[0];
            AddReminder(slot);
            device.PressBack();
            AdvanceTo(device, device.Alarms.Single().DueMillis);
            Assert.True(Screen.WaitFor(() => device.Notifications.Count == 1));

            // A later agreement date on the server makes the next launch show the agreement before
            // acting on the reminder.
            Server.AgreementUpdate = "20990101";
            device.TapNotification(device.Notifications[0].Id);
            Screen.WaitForPage<PrivacyPolicyPage>();
            // Accepting the agreement lets the pending reminder go on: the slot plays on the Live
            // tab's timetable.
            Screen.Tap("Continue");

            Assert.True(Plays(slot));
            Assert.IsType<TimeTablePage>(Screen.Pages.OfType<AppTabbedPage>().Single().CurrentPage);
        }

        [Fact]
        public void DeepLinkBeforeTheAgreementLeavesTheAgreementInFront()
        {
            var device = ColdProcess(NewFilesDir());
            // A fresh files folder has no stored agreement, so the link arrives before the
            // agreement was accepted.
            device.OpenUrl("nhkwrjand://?view=clip");

            Screen.WaitForPage<PrivacyPolicyPage>();
            // Waits up to 1000 ms and expects the tabs never to appear.
            Assert.False(Screen.WaitFor(() => Screen.Pages.OfType<AppTabbedPage>().Any(), 1000));
            Assert.IsType<PrivacyPolicyPage>(Screen.Front);
        }
    }
}
