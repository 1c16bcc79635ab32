// Stands in for the Android Support Library's media session classes: MediaSessionCompat (with its
// Token and Callback), PlaybackStateCompat and the notification MediaStyle.
// An active session is where the host's media keys go first; the default Callback.OnMediaButtonEvent
// turns a key into OnPlay/OnPause/OnStop... when the playback state allows that action.
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;

namespace Android.Support.V4.Media.Session
{
    public class MediaSessionCompat : Java.Lang.Object
    {
        public const int FlagHandlesMediaButtons = 1;
        public const int FlagHandlesTransportControls = 2;

        private readonly AndroidHost _host;

        public MediaSessionCompat(Context context, string tag) : this(context, tag, null, null)
        {
        }

        /// <summary>
        /// The tag is taken as given, even null or empty, whereas the support library's constructor
        /// throws IllegalArgumentException for such a tag.
        /// </summary>
        public MediaSessionCompat(Context context, string tag, ComponentName mbrComponent, PendingIntent mbrIntent)
        {
            Tag = tag;
            MediaButtonReceiver = mbrComponent;
            SessionToken = new Token();
            _host = AndroidHost.Current;
            lock (_host.MediaSessionList)
            {
                _host.MediaSessionList.Add(this);
            }
        }

        public string Tag { get; }

        public Token SessionToken { get; }

        public bool Active { get; set; }

        public int Flags { get; private set; }

        /// <summary>Where media keys go when no callback handles them (the receiver named at construction).</summary>
        public ComponentName MediaButtonReceiver { get; private set; }

        public Callback CurrentCallback { get; private set; }

        public PlaybackStateCompat PlaybackState { get; private set; }

        public void SetCallback(Callback callback)
        {
            CurrentCallback = callback;
            if (callback != null)
            {
                callback.Session = this;
            }
        }

        /// <summary>
        /// The handler is ignored, so callbacks run on whatever thread dispatches them, whereas the
        /// support library delivers them on the given handler's thread.
        /// </summary>
        public void SetCallback(Callback callback, Handler handler) => SetCallback(callback);

        public void SetFlags(int flags) => Flags = flags;

        public void SetPlaybackState(PlaybackStateCompat state) => PlaybackState = state;

        public void Release()
        {
            Active = false;
            lock (_host.MediaSessionList)
            {
                _host.MediaSessionList.Remove(this);
            }
        }

        internal bool DispatchMediaButton(Intent mediaButtonIntent) => CurrentCallback?.OnMediaButtonEvent(mediaButtonIntent) == true;

        public sealed class Token : Java.Lang.Object, IParcelable
        {
            internal Token()
            {
            }
        }

        public abstract class Callback : Java.Lang.Object
        {
            internal MediaSessionCompat Session { get; set; }

            public virtual void OnPlay()
            {
            }

            public virtual void OnPause()
            {
            }

            public virtual void OnStop()
            {
            }

            public virtual void OnSkipToNext()
            {
            }

            public virtual void OnSkipToPrevious()
            {
            }

            public virtual void OnSeekTo(long pos)
            {
            }

            public virtual bool OnMediaButtonEvent(Intent mediaButtonEvent)
            {
                if (mediaButtonEvent?.Action != Intent.ActionMediaButton
                    || !(mediaButtonEvent.GetParcelableExtra(Intent.ExtraKeyEvent) is KeyEvent key))
                {
                    return false;
                }

                var state = Session?.PlaybackState;
                var actions = state?.Actions ?? 0;
                if ((actions & ActionsFor(key.KeyCode)) == 0)
                {
                    return false;
                }
                if (key.Action != KeyEventActions.Down)
                {
                    // The up of a key whose down was handled.
                    return true;
                }

                switch (key.KeyCode)
                {
                    case Keycode.MediaPlay:
                        OnPlay();
                        return true;
                    case Keycode.MediaPause:
                        OnPause();
                        return true;
                    case Keycode.MediaStop:
                        OnStop();
                        return true;
                    case Keycode.MediaNext:
                        OnSkipToNext();
                        return true;
                    case Keycode.MediaPrevious:
                        OnSkipToPrevious();
                        return true;
                    case Keycode.MediaPlayPause:
                    case Keycode.Headsethook:
                        var playing = state?.State == PlaybackStateCompat.StatePlaying;
                        if (playing && (actions & (PlaybackStateCompat.ActionPause | PlaybackStateCompat.ActionPlayPause)) != 0)
                        {
                            OnPause();
                            return true;
                        }
                        if (!playing && (actions & (PlaybackStateCompat.ActionPlay | PlaybackStateCompat.ActionPlayPause)) != 0)
                        {
                            OnPlay();
                            return true;
                        }
                        return false;
                    default:
                        return false;
                }
            }

            /// <summary>The playback actions that let a media key act (any one of them); 0 for other keys.</summary>
            private static long ActionsFor(Keycode code)
            {
                switch (code)
                {
                    case Keycode.MediaPlay: return PlaybackStateCompat.ActionPlay;
                    case Keycode.MediaPause: return PlaybackStateCompat.ActionPause;
                    case Keycode.MediaStop: return PlaybackStateCompat.ActionStop;
                    case Keycode.MediaNext: return PlaybackStateCompat.ActionSkipToNext;
                    case Keycode.MediaPrevious: return PlaybackStateCompat.ActionSkipToPrevious;
                    case Keycode.MediaPlayPause:
                    case Keycode.Headsethook: return PlaybackStateCompat.ActionPlay | PlaybackStateCompat.ActionPause | PlaybackStateCompat.ActionPlayPause;
                    default: return 0;
                }
            }
        }
    }

    public class PlaybackStateCompat : Java.Lang.Object, IParcelable
    {
        public const int StateNone = 0;
        public const int StateStopped = 1;
        public const int StatePaused = 2;
        public const int StatePlaying = 3;
        public const int StateFastForwarding = 4;
        public const int StateRewinding = 5;
        public const int StateBuffering = 6;
        public const int StateError = 7;
        public const int StateConnecting = 8;
        public const int StateSkippingToPrevious = 9;
        public const int StateSkippingToNext = 10;
        public const int StateSkippingToQueueItem = 11;

        public const long ActionStop = 1;
        public const long ActionPause = 2;
        public const long ActionPlay = 4;
        public const long ActionRewind = 8;
        public const long ActionSkipToPrevious = 16;
        public const long ActionSkipToNext = 32;
        public const long ActionFastForward = 64;
        public const long ActionSetRating = 128;
        public const long ActionSeekTo = 256;
        public const long ActionPlayPause = 512;

        private PlaybackStateCompat(int state, long position, float playbackSpeed, long actions)
        {
            State = state;
            Position = position;
            PlaybackSpeed = playbackSpeed;
            Actions = actions;
        }

        public int State { get; }
        public long Position { get; }
        public float PlaybackSpeed { get; }
        public long Actions { get; }

        public override string ToString() => $"PlaybackState {{state={State}, position={Position}, speed={PlaybackSpeed}, actions={Actions}}}";

        public class Builder : Java.Lang.Object
        {
            private int _state;
            private long _position;
            private float _speed;
            private long _actions;

            public Builder()
            {
            }

            public Builder(PlaybackStateCompat source)
            {
                _state = source.State;
                _position = source.Position;
                _speed = source.PlaybackSpeed;
                _actions = source.Actions;
            }

            public Builder SetState(int state, long position, float playbackSpeed)
            {
                _state = state;
                _position = position;
                _speed = playbackSpeed;
                return this;
            }

            /// <summary>
            /// The update time is dropped, so the built state keeps no last position update time;
            /// the support library records the given time, or the current elapsed realtime for the
            /// three-argument SetState.
            /// </summary>
            public Builder SetState(int state, long position, float playbackSpeed, long updateTime) => SetState(state, position, playbackSpeed);

            public Builder SetActions(long capabilities)
            {
                _actions = capabilities;
                return this;
            }

            public PlaybackStateCompat Build() => new PlaybackStateCompat(_state, _position, _speed, _actions);
        }
    }
}

namespace Android.Support.V4.Media.App
{
    public class NotificationCompat : Java.Lang.Object
    {
        public class MediaStyle : Android.Support.V4.App.NotificationCompat.Style
        {
            private Session.MediaSessionCompat.Token _token;
            private int[] _compactActions = new int[0];

            public MediaStyle()
            {
            }

            public MediaStyle(Android.Support.V4.App.NotificationCompat.Builder builder)
            {
                SetBuilder(builder);
            }

            public PendingIntent CancelButtonIntent { get; private set; }

            public MediaStyle SetMediaSession(Session.MediaSessionCompat.Token token)
            {
                _token = token;
                return this;
            }

            public MediaStyle SetCancelButtonIntent(PendingIntent pendingIntent)
            {
                CancelButtonIntent = pendingIntent;
                return this;
            }

            public MediaStyle SetShowActionsInCompactView(params int[] actions)
            {
                _compactActions = actions ?? new int[0];
                return this;
            }

            protected internal override void AddCompatExtras(Notification notification)
            {
                notification.Extras.PutString(Notification.ExtraTemplate, "android.app.Notification$MediaStyle");
                notification.Extras.PutIntArray(Notification.ExtraCompactActions, _compactActions);
                if (_token != null)
                {
                    notification.Extras.PutParcelable(Notification.ExtraMediaSession, _token);
                }
            }
        }
    }
}
