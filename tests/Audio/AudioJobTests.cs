/*
 * Drives the app's audio service the way a user would: from a program's details page, the
 * timetable's now slot, the news web view, the media notification, media keys and the noisy
 * broadcast. Results are read from Audio.State, the lines the device printed, the media
 * notification and the JNI call log that the analytics heartbeat plugin writes to. Device.Advance
 * moves the host clock, so a clip's position moves without real waiting. State changes arrive
 * asynchronously, so each step waits with Until before it checks anything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Com.Adobe.Primetime.VA.Plugins.Videoplayer;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;
using ZenroTra.Core;
using ZenroTra.Core.Resources;
using ZenroTra.Core.Services;
using ZenroTra.Forms.Views.News;

namespace ZenroTra.Audio.Tests
{
    /// <summary>
    /// The audio jobs, each as a user does it: every play goes through the app's audio service to
    /// MediaServise and the device's MediaPlayer.
    /// </summary>
    public class AudioJobTests : AudioApp
    {
        [Fact]
        public void ProgramDetailsPlaysTheClipSeeksPausesAndStops()
        {
            var details = OpenProgram();
            var states = new List<AudioState>();
            // The callback may run on a thread other than the test's, so the list is locked on
            // every add.
            Audio.State.Subscribe(state =>
            {
                lock (states)
                {
                    states.Add(state);
                }
            });
            Screen.Tap(ButtonFor(details.PlayCommand));

            Until(AudioState.Play);
            // Release is the state before any play, and the subscription receives it first. Load
            // and Play follow from the one tap.
            Assert.Equal(new[] { AudioState.Release, AudioState.Load, AudioState.Play }, states);
            var playPause = ButtonFor(details.AudioPlayPauseCommand);
            Assert.Equal("❚❚", playPause.Text);
            // 1:00 is the clip's length as the details page shows it.
            Assert.True(Screen.WaitFor(() => Screen.Find<Label>("1:00") != null));

            Device.Advance(TimeSpan.FromSeconds(20));
            // The position observable catches up with the advanced clock only after a while, so
            // the test waits for it.
            Assert.True(Screen.WaitFor(() => details.AudioPosition.Value >= TimeSpan.FromSeconds(20)));

            // Android's lag is 2 s: a drag within it is no seek, one beyond it is.
            var player = Audio.Binder.GetMediaPlayerService();
            var slider = Screen.Elements.OfType<Slider>().Single();
            var before = player.Position;
            // One second behind the current position is within the 2 s lag, so the player must not
            // move backward.
            Drag(slider, Audio.Position.Value.TotalMilliseconds - 1000);
            Assert.True(player.Position >= before);
            Drag(slider, 45000);
            // 45000 ms is well beyond the lag, so the player seeks there. The range allows for
            // play going on after the seek.
            Assert.InRange(player.Position, TimeSpan.FromSeconds(45), TimeSpan.FromSeconds(47));

            Screen.Tap(playPause);
            Until(AudioState.Pause);
            Assert.Equal("▶", playPause.Text);
            var pausedAt = player.Position;
            // While paused, advancing the clock by 5 s must leave the player's position unchanged.
            Device.Advance(TimeSpan.FromSeconds(5));
            Assert.Equal(pausedAt, player.Position);
            Screen.Tap(playPause);
            Until(AudioState.Play);

            Screen.Tap(ButtonFor(details.AudioStopCommand));
            Until(AudioState.Stop);
            // Stop puts the position back to zero and removes the media notification.
            Assert.Equal(TimeSpan.Zero, player.Position);
            Assert.Null(Device.FindNotification(MediaNotification));
        }

        [Fact]
        public void LiveNowSlotPlaysItsStreamPausesOnASecondTapAndStopsPastItsEnd()
        {
            var (_, now) = LaunchToTimetable();

            Screen.TapItem(now);
            Until(AudioState.Play);
            // The printed line marks the stream as live and starting from 0:00.
            Assert.Contains($"audio: playing {now.Url} (live) from 0:00", Device.Printed);
            Assert.Equal((now.Title, now.SubTitle, now.SupportLanguage, AudioKind.Live),
                (Audio.Title.Value, Audio.SubTitle.Value, Audio.Language.Value, Audio.Kind.Value));
            // The next slot on the same stream follows on: the stream ends with it, not with this one.
            Assert.True(Audio.EndDateTime > now.EndTimeOffset);

            // Tapping the slot that is already playing pauses it, and tapping it again resumes it.
            Screen.TapItem(now);
            Until(AudioState.Pause);
            Screen.TapItem(now);
            Until(AudioState.Play);

            // The run's end passes: the app reads the system time, which the host clock does not
            // move, so the end is put back to where it stands then. The 3 s check stops the stream.
            Audio.EndDateTime = DateTimeOffset.Now - Constants.BufferTimeSpan - TimeSpan.FromSeconds(1);
            Until(AudioState.Stop);
            Assert.Null(Device.FindNotification(MediaNotification));
        }

        [Fact]
        public void NewsListenActionPlaysTheNewsClip()
        {
            LaunchToPrograms();
            Screen.TapTab(2);
            var news = Screen.WaitForPage<WebPage>();
            // FollowLink needs the web view's native renderer, so the test waits for it to exist.
            Assert.True(Screen.WaitFor(() => Screen.RendererOf(news.AppWebView) != null));

            // The app handles this listen link by playing the news clip, as the next checks show.
            Screen.FollowLink(news.AppWebView, Server.BaseUrl + "/news/listen/en/latest");

            Until(AudioState.Play);
            Assert.Contains($"audio: playing {Server.BaseUrl}/audio/news/en/latest.m3u8 (clip 1:00) from 0:00", Device.Printed);
            Assert.Equal(AudioKind.Clip, Audio.Kind.Value);
            Assert.NotNull(Screen.Find<Label>("Latest News"));
        }

        [Fact]
        public void UnreachableStreamFailsWithTheNetworkAlertThenStops()
        {
            var details = OpenProgram();
            // With the server down, the play fails. The state stays Fail until the network alert
            // is answered, and then moves to Stop.
            WhileServerDown(() =>
            {
                Screen.Tap(ButtonFor(details.PlayCommand));

                var alert = Screen.WaitForAlert();
                Assert.Equal((Strings.Network_Error_Title, Strings.Network_Error_Message_Connection), (alert.Title, alert.Message));
                Assert.Equal(AudioState.Fail, Audio.State.Value);
                Screen.Answer(true);
                Until(AudioState.Stop);
                Assert.Null(Device.FindNotification(MediaNotification));
            });
        }

        [Fact]
        public void NotificationButtonsMediaKeysAndNoisyActOnThePlayer()
        {
            var details = OpenProgram();
            Screen.Tap(ButtonFor(details.PlayCommand));
            Until(AudioState.Play);
            Assert.Contains(Device.NotificationChannels, channel => channel.Id == "audio");
            Assert.Equal("audio", Device.FindNotification(MediaNotification).ChannelId);
            // While playing, the notification offers only Pause. While paused, it offers only
            // Play.
            Assert.Equal(new[] { "Pause" }, Device.FindNotification(MediaNotification).ActionTitles);

            Device.TapNotificationAction(MediaNotification, "Pause");
            Until(AudioState.Pause);
            Assert.Equal(new[] { "Play" }, Device.FindNotification(MediaNotification).ActionTitles);
            // Paused, it can be swiped away.
            Assert.False(Device.FindNotification(MediaNotification).Notification.Flags.HasFlag(NotificationFlags.OngoingEvent));
            Device.TapNotificationAction(MediaNotification, "Play");
            Until(AudioState.Play);
            Assert.Equal(new[] { "Pause" }, Device.FindNotification(MediaNotification).ActionTitles);
            Assert.True(Device.FindNotification(MediaNotification).Notification.Flags.HasFlag(NotificationFlags.OngoingEvent));

            // The noisy broadcast pauses play. The media keys then play and stop it.
            Device.SendBroadcast(new Intent("android.media.AUDIO_BECOMING_NOISY"));
            Until(AudioState.Pause);
            Device.PressMediaKey(Keycode.MediaPlay);
            Until(AudioState.Play);
            Device.PressMediaKey(Keycode.MediaStop);
            Until(AudioState.Stop);
            Assert.Null(Device.FindNotification(MediaNotification));
            // None of the receivers or key handlers threw.
            Assert.Empty(Device.Crashes);
        }

        [Fact]
        public void EachPlayIsAHeartbeatSessionThatPauseResumeAndStopReport()
        {
            var (timetable, now) = LaunchToTimetable();
            // Marks the JNI call log so that only the calls from this session are checked.
            var mark = JniVM.Calls.Count;

            Screen.TapItem(now);
            Until(AudioState.Play);
            Screen.TapItem(now);
            Until(AudioState.Pause);
            Screen.Tap(ButtonFor(timetable.AudioPlayPauseCommand));
            Until(AudioState.Play);
            Screen.Tap(ButtonFor(timetable.AudioStopCommand));
            Until(AudioState.Stop);

            var heartbeat = JniVM.Calls.Skip(mark).Where(call =>
                call.Class == "com/adobe/primetime/va/plugins/videoplayer/VideoPlayerPlugin" && call.Method.StartsWith("track")
                || call.Class == "com/adobe/primetime/va/Heartbeat" && call.Method == "destroy").ToList();
            // Pause and resume are reported inside one session, and stop ends it with destroy.
            Assert.Equal(new[] { "trackVideoLoad", "trackPlay", "trackPause", "trackPlay", "destroy" }, heartbeat.Select(call => call.Method));
            // All track calls go to one plugin instance, so each play is one heartbeat session.
            Assert.Single(heartbeat.Where(call => call.Method.StartsWith("track")).Select(call => call.Instance).Distinct());
            // The SDK reads the video info later: its playhead is the time played so far.
            var playerDelegate = (VideoPlayerPluginDelegate)((JniVmObject)JniVM.Calls.Skip(mark).First(call =>
                call.Class == "com/adobe/primetime/va/plugins/videoplayer/VideoPlayerPlugin" && call.Method == "<init>").Arguments[0]).Peer;
            Assert.True(playerDelegate.VideoInfo.Playhead.DoubleValue() > 0);
        }
    }
}
