/*
 * Pauses playback through the given MediaSessionManager when Android reports that audio is
 * becoming noisy, such as headphones being unplugged; every other broadcast is ignored.
 */
using Android.Content;
using ZenroTra.Droid.Audio;

namespace ZenroTra.Droid.Receivers
{
    public class AudioPlayerReceiver : BroadcastReceiver
    {
        readonly MediaSessionManager _manager;

        public AudioPlayerReceiver(MediaSessionManager manager)
        {
            _manager = manager;
        }

        public override void OnReceive(Context context, Intent intent)
        {
            if ("android.media.AUDIO_BECOMING_NOISY".Equals(intent.Action))
            {
                _manager.HandleAction("intentActionPAUSE");
            }
        }
    }
}
