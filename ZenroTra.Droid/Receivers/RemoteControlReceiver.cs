/*
 * Turns media-button broadcasts into play, pause or stop commands for MediaServise. Only key-down
 * events of the play, pause and stop keys are forwarded, each as an explicit intent whose action
 * names the command. Play/pause toggle, next, previous and every other key are ignored.
 */
using Android.App;
using Android.Content;
using Android.Views;
using ZenroTra.Droid.Audio;

namespace ZenroTra.Droid.Receivers
{
    [BroadcastReceiver]
    [IntentFilter(new[] { Intent.ActionMediaButton })]
    public class RemoteControlReceiver : BroadcastReceiver
    {
        // The Java class name of this receiver, for places that need its component name.
        public string ComponentName => Class.Name;

        public override void OnReceive(Context context, Intent intent)
        {
            if (intent.Action != Intent.ActionMediaButton) return;

            var keyEvent = (KeyEvent)intent.GetParcelableExtra(Intent.ExtraKeyEvent);
            // Key-up events are dropped, so one press sends one command.
            if (keyEvent.Action != KeyEventActions.Down) return;

            var action = "intentActionPLAY";

            switch (keyEvent.KeyCode)
            {
                case Keycode.MediaPlay:
                    action = "intentActionPLAY";
                    break;
                case Keycode.MediaPause:
                    action = "intentActionPAUSE";
                    break;
                case Keycode.MediaStop:
                    action = "intentActionSTOP";
                    break;
                case Keycode.Headsethook:
                case Keycode.MediaPlayPause:
                case Keycode.MediaNext:
                case Keycode.MediaPrevious:
                default:
                    return;
            }

            // The action goes to MediaServise by an explicit intent: from Android 5.0 on a service
            // intent that names no component throws.
            var serviceIntent = new Intent(context, typeof(MediaServise)).SetAction(action);
            context.StartService(serviceIntent);
        }
    }
}
