/*
 * Checks the audio service's edge cases after a launch to the program tab: media keys with nothing
 * loaded, playing again after a stop, a clip reaching its end by itself, and a live stream kept
 * going within the buffer after its end.
 */
using System;
using System.Linq;
using Android.Runtime;
using Android.Views;
using Xamarin.Forms.Platform.Android;
using Xunit;
using ZenroTra.Core;
using ZenroTra.Core.Services;

namespace ZenroTra.Audio.Tests
{
    /// <summary>
    /// The rules the audio jobs rest on: resuming with nothing to resume, playing again after a
    /// stop, a clip's end, and the live stream's buffer.
    /// </summary>
    public class AudioRuleTests : AudioApp
    {
        [Theory]
        [InlineData(Keycode.MediaPlay)]
        [InlineData(Keycode.MediaPause)]
        public void MediaKeyBeforeAnyPlayDoesNothing(Keycode key)
        {
            LaunchToPrograms();

            // Nothing has played yet, so the key must leave the state at Release, print no play
            // line and raise no crash.
            Device.PressMediaKey(key);

            Assert.Empty(Device.Crashes);
            Assert.Equal(AudioState.Release, Audio.State.Value);
            Assert.DoesNotContain(Device.Printed, line => line.StartsWith("audio: playing"));
        }

        [Fact]
        public void PlayAfterStopPlaysTheSameClipAgainFromItsStart()
        {
            var details = OpenProgram();
            Screen.Tap(ButtonFor(details.PlayCommand));
            Until(AudioState.Play);
            Device.Advance(TimeSpan.FromSeconds(20));
            Screen.Tap(ButtonFor(details.AudioStopCommand));
            Until(AudioState.Stop);

            // After a stop, play/pause restarts the same clip from 0:00, so the same printed line
            // appears twice.
            Screen.Tap(ButtonFor(details.AudioPlayPauseCommand));

            Until(AudioState.Play);
            Assert.Equal(2, Device.Printed.Count(line => line == $"audio: playing {details.ProgramContent.Value.Url} (clip 1:00) from 0:00"));
            Assert.Empty(Device.Crashes);
        }

        [Fact]
        public void ClipStopsByItselfAtItsEnd()
        {
            var details = OpenProgram();
            Screen.Tap(ButtonFor(details.PlayCommand));
            Until(AudioState.Play);
            var mark = JniVM.Calls.Count;

            // 61 s is one second past the clip's 1:00, so the clip must stop by itself and destroy
            // its heartbeat session.
            Device.Advance(TimeSpan.FromSeconds(61));

            Until(AudioState.Stop);
            Assert.Null(Device.FindNotification(MediaNotification));
            Assert.Contains(JniVM.Calls.Skip(mark), call => call.Class == "com/adobe/primetime/va/Heartbeat" && call.Method == "destroy");
        }

        [Fact]
        public void LiveStreamWithinTheBufferAfterItsEndGoesOn()
        {
            var (_, now) = LaunchToTimetable();
            Screen.TapItem(now);
            Until(AudioState.Play);

            // The end is now one minute inside the buffer, so the stream is not yet over.
            Audio.EndDateTime = DateTimeOffset.Now - Constants.BufferTimeSpan + TimeSpan.FromMinutes(1);

            // Longer than the 3 s between the checks.
            Assert.False(Screen.WaitFor(() => Audio.State.Value != AudioState.Play, 3500));
        }
    }
}
