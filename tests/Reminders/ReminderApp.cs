using System;
using System.IO;
using System.Linq;
using Android.App;
using Xamarin.Forms.Platform.Android;
using Xunit;
using ZenroTra.Core.ApplicationObjects;
using ZenroTra.Core.Models;
using ZenroTra.Core.Resources;
using ZenroTra.Core.Services;
using ZenroTra.Core.ViewModels.Live;
using ZenroTra.Droid;

namespace ZenroTra.App.Tests
{
    /// <summary>
    /// What the reminder tests do as a user (the timetable, the alarm clock) and read back (the
    /// reminder file, the player).
    /// </summary>
    public abstract class ReminderApp : TheApp
    {
        /// <summary>Opens the Live tab and returns its future slots once two or more are listed.</summary>
        protected static LiveContentsViewCellModel[] FutureSlotsOnTheLiveTab()
        {
            var timetable = OpenTimetable();
            Assert.True(Screen.WaitFor(() => FutureSlots(timetable).Length >= 2));
            return FutureSlots(timetable);
        }

        /// <summary>The slots still to come, one per programme, soonest first.</summary>
        protected static LiveContentsViewCellModel[] FutureSlots(TimeTableViewModel timetable) =>
            timetable.GroupedLiveList.SelectMany(group => group).Where(slot => !slot.IsNow.Value)
                .GroupBy(slot => slot.Title).Select(programme => programme.First()).ToArray();

        /// <summary>Taps a future slot and accepts Add_Notification.</summary>
        protected static void AddReminder(LiveContentsViewCellModel slot)
        {
            Screen.TapItem(slot);
            Assert.Equal(Strings.Add_Notification, Screen.WaitForAlert().Title);
            Screen.Choose(Strings.Add);
            Assert.True(Screen.WaitFor(() => slot.HasNotification.Value));
            AndroidHost.Current.WaitForIdle();
        }

        /// <summary>Moves the device's clock to the given time (epoch ms): the alarms due fire.</summary>
        protected static void AdvanceTo(AndroidHost device, long millis) =>
            device.Advance(TimeSpan.FromMilliseconds(millis - device.Clock.CurrentTimeMillis));

        /// <summary>The app's process started for a broadcast alone: no activity, so no container yet.</summary>
        protected static AndroidHost ColdProcess(string filesDir)
        {
            AppContainer.Container = null;
            return AndroidHost.Create(typeof(MainActivity).Assembly, filesDir, output: TextWriter.Null);
        }

        const string ReminderFileName = "notificationData";

        protected static string ReminderFile(AndroidHost device)
        {
            var path = Path.Combine(device.FilesDir, ReminderFileName);
            return File.Exists(path) ? File.ReadAllText(path) : null;
        }

        /// <summary>Writes the reminder file into the files folder, each line ended by "\n".</summary>
        protected static void WriteReminderFile(string filesDir, params string[] lines) =>
            File.WriteAllText(Path.Combine(filesDir, ReminderFileName), string.Concat(lines.Select(line => line + "\n")));

        /// <summary>A reminder line as the app writes it (8 fields; 7 for one saved without a program id).</summary>
        protected static string Line(string title, TimeSpan fromNow, int fields = 8)
        {
            var start = DateTimeOffset.UtcNow.Add(fromNow).ToUnixTimeMilliseconds();
            return string.Join("\t", new object[] { "en", "English", start, start + 3600000, title, "Sub", Server.BaseUrl + "/audio/live/1/index.m3u8", "p1" }.Take(fields));
        }

        /// <summary>The player plays the given title's stream.</summary>
        protected static bool Plays(LiveContents slot) =>
            Screen.WaitFor(() => Audio.State.Value == AudioState.Play && Audio.Title.Value == slot.Title)
            && AndroidHost.Current.Printed.Any(line => line.StartsWith($"audio: playing {slot.Url} (live)"));
    }
}
