// Stands in for Android's android.media.AudioManager (audio focus is always granted: nothing else
// plays on this device) and RingtoneManager (the default sounds' URIs).
using Android.Runtime;

namespace Android.Media
{
    public class AudioManager : Java.Lang.Object
    {
        public const string ActionAudioBecomingNoisy = "android.media.AUDIO_BECOMING_NOISY";

        internal AudioManager()
        {
        }

        public AudioFocusRequest RequestAudioFocus(IOnAudioFocusChangeListener listener, Stream streamType, AudioFocus durationHint) => AudioFocusRequest.Granted;

        public AudioFocusRequest AbandonAudioFocus(IOnAudioFocusChangeListener listener) => AudioFocusRequest.Granted;

        public interface IOnAudioFocusChangeListener : IJavaObject
        {
            void OnAudioFocusChange(AudioFocus focusChange);
        }
    }

    public enum Stream
    {
        VoiceCall = 0,
        System = 1,
        Ring = 2,
        Music = 3,
        Alarm = 4,
        Notification = 5,
    }

    public enum AudioFocus
    {
        Gain = 1,
        GainTransient = 2,
        GainTransientMayDuck = 3,
        Loss = -1,
        LossTransient = -2,
        LossTransientCanDuck = -3,
    }

    public enum AudioFocusRequest
    {
        Failed = 0,
        Granted = 1,
    }

    public enum RingtoneType
    {
        Ringtone = 1,
        Notification = 2,
        Alarm = 4,
        All = 7,
    }

    public static class RingtoneManager
    {
        public static Android.Net.Uri GetDefaultUri(RingtoneType type) =>
            Android.Net.Uri.Parse("content://settings/system/" + (type == RingtoneType.Notification ? "notification_sound" : type == RingtoneType.Alarm ? "alarm_alert" : "ringtone"));
    }
}
