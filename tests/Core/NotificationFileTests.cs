/*
 * Checks how INotificationService keeps reminders in the "notificationData" file through
 * FakeStorage. Add writes a line and sets an alarm, LoadNotification reads the file back in a
 * restarted container sharing the same storage, and Delete rewrites the file without the line.
 * Times are built relative to a fixed instant, so each reminder is a known number of minutes from
 * the real clock.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZenroTra.Core.ApplicationObjects;
using ZenroTra.Core.Models;
using ZenroTra.Core.Services;
using ZenroTra.Core.ViewModels;
using Autofac;

namespace ZenroTra.Core.Tests
{
    /// <summary>
    /// Reminders are kept in the "notificationData" file, one per line, eight tab-separated
    /// fields; reading it back drops the ones already started.
    /// </summary>
    public class NotificationFileTests
    {
        const string Config = "{ \"lang\": { \"en\": \"English\", \"fr\": \"Français\" } }";

        /// <summary>
        /// Taken once, when the class is first used, so every reminder in a run is placed relative
        /// to the same instant.
        /// </summary>
        static readonly DateTimeOffset Now = DateTimeOffset.UtcNow;

        /// <summary>
        /// For example, TimeSpan.FromHours(1) gives Now plus one hour as Unix milliseconds, written
        /// as a decimal string.
        /// </summary>
        static string Ms(TimeSpan fromNow) => (Now + fromNow).ToUnixTimeMilliseconds().ToString();

        /// <summary>
        /// Each reminder lasts 30 minutes and shares the language, subtitle, URL and program id
        /// "p1", so only title and start vary.
        /// </summary>
        static NotificationData Reminder(string title, TimeSpan fromNow) =>
            new NotificationData("fr", "Français", Ms(fromNow), Ms(fromNow + TimeSpan.FromMinutes(30)),
                                 title, "Sub", "http://radio.test/live/1.m3u8", "p1");

        [Fact]
        public async Task SavedReminderIsWrittenOncePerLineAndReadBackAfterRestart()
        {
            var setup = TestSetup.Start(Config);
            var service = AppContainer.Container.Resolve<INotificationService>();
            var data = Reminder("Morning News", TimeSpan.FromHours(1));

            await service.Add(data);
            // The same title and times a second time count as a duplicate: the file still holds
            // one line and the alarm log one entry.
            await service.Add(Reminder("Morning News", TimeSpan.FromHours(1)));

            // Field order: language key, language name, start, end, title, subtitle, URL, program
            // id, joined by tabs and ended by "\n".
            var expectedLine = string.Join("\t", "fr", "Français", data.StartTime, data.EndTime,
                                           "Morning News", "Sub", "http://radio.test/live/1.m3u8", "p1") + "\n";
            Assert.Equal(expectedLine, setup.Storage.Files[Constants.NotificationDataFileName]);
            Assert.Equal(new[] { "Add Morning News" }, setup.Alarm.Log);

            // A new process reads the same file.
            TestSetup.Start(Config, setup.Storage);
            var restarted = AppContainer.Container.Resolve<INotificationService>();
            // The new container's service starts with nothing in memory until it reads the file.
            await restarted.LoadNotification();

            var loaded = Assert.Single(restarted.Notifications);
            Assert.Equal((data.LangKey, data.Title, data.SubTitle, data.Url, data.ProgramId, data.StartDateTime, data.EndDateTime),
                         (loaded.LangKey, loaded.Title, loaded.SubTitle, loaded.Url, loaded.ProgramId, loaded.StartDateTime, loaded.EndDateTime));

            await restarted.Delete(loaded);
            // Deleting the only reminder leaves an empty file rather than no file.
            Assert.Equal("", setup.Storage.Files[Constants.NotificationDataFileName]);
        }

        [Fact]
        public async Task StartedRemindersAreDroppedOnLoadAndSoonOnesWhenTheListIsShown()
        {
            var storage = new FakeStorage();
            var started = Reminder("Started", TimeSpan.FromMinutes(-5));
            var soon = Reminder("Soon", TimeSpan.FromMinutes(2));
            var later = Reminder("Later", TimeSpan.FromHours(1));
            // Take(fields) cuts the trailing fields, so 7 leaves out the program id.
            string Line(NotificationData d, int fields) =>
                string.Join("\t", new[] { d.LangKey, d.LangValue, d.StartTime, d.EndTime, d.Title, d.SubTitle, d.Url, d.ProgramId }.Take(fields));
            // A line saved without a program id still loads; a broken line is skipped.
            storage.Files[Constants.NotificationDataFileName] =
                Line(started, 8) + "\n" + Line(soon, 8) + "\n" + Line(later, 7) + "\nbroken line\n";

            var setup = TestSetup.Start(Config, storage);
            var service = AppContainer.Container.Resolve<INotificationService>();
            await service.LoadNotification();

            // The reminder that started five minutes ago is dropped and the broken line skipped;
            // the seven-field line loads with an empty program id.
            Assert.Equal(new[] { ("Soon", "p1"), ("Later", "") },
                         service.Notifications.Select(n => (n.Title, n.ProgramId)));

            // The reminder list screen drops those starting within three minutes.
            ViewModelLocator.NotificationViewModel.AppearingCommand.Execute();

            // "Soon" starts in two minutes and is removed when the list appears; the screen also
            // tracks one Notification page view.
            Assert.Equal(new[] { "Later" }, service.Notifications.Select(n => n.Title));
            Assert.Equal(new[] { TrackingPage.Notification }, setup.Analytics.Pages);
        }
    }
}
