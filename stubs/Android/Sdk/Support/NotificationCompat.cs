// Stands in for the Android Support Library's android.support.v4.app.NotificationCompat (Builder,
// Style, InboxStyle, Action) and NotificationManagerCompat: builds the platform Notification that
// NotificationManager posts, with its title, text, inbox lines and action buttons in its extras.
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;

namespace Android.Support.V4.App
{
    public class NotificationCompat : Java.Lang.Object
    {
        public const int VisibilityPublic = 1;

        public class Builder : Java.Lang.Object
        {
            private readonly string _channelId;
            private int _smallIcon;
            private Bitmap _largeIcon;
            private string _title;
            private string _text;
            private string _ticker;
            private PendingIntent _contentIntent;
            private bool _ongoing;
            private bool _showWhen = true;
            private int _priority;
            private int _visibility;

            public Builder(Context context, string channelId)
            {
                _channelId = channelId;
            }

            public Builder(Context context) : this(context, null)
            {
            }

            public IList<Action> MActions { get; set; } = new List<Action>();

            public Style MStyle { get; set; }

            public Builder SetStyle(Style style)
            {
                if (MStyle != style)
                {
                    MStyle = style;
                    style?.SetBuilder(this);
                }
                return this;
            }

            public Builder SetSmallIcon(int icon) { _smallIcon = icon; return this; }
            public Builder SetLargeIcon(Bitmap icon) { _largeIcon = icon; return this; }
            /// <summary>
            /// Title and text are kept whole here, where the support library cuts each to 5120
            /// characters.
            /// </summary>
            public Builder SetContentTitle(string title) { _title = title; return this; }
            public Builder SetContentText(string text) { _text = text; return this; }
            public Builder SetTicker(string tickerText) { _ticker = tickerText; return this; }
            public Builder SetContentIntent(PendingIntent intent) { _contentIntent = intent; return this; }
            public Builder SetOngoing(bool ongoing) { _ongoing = ongoing; return this; }
            public Builder SetShowWhen(bool show) { _showWhen = show; return this; }
            public Builder SetPriority(int pri) { _priority = pri; return this; }
            public Builder SetVisibility(int visibility) { _visibility = visibility; return this; }

            public Builder AddAction(Action action)
            {
                MActions.Add(action);
                return this;
            }

            public Notification Build()
            {
                // When is read from the host clock at Build and is 0 after SetShowWhen(false) or
                // with no host, while the support library stamps the time when the Builder is made
                // and keeps the show-when choice in its own extra instead of clearing When.
                var notification = new Notification
                {
                    ChannelId = _channelId,
                    Icon = _smallIcon,
                    LargeIcon = _largeIcon,
                    TickerText = _ticker,
                    ContentIntent = _contentIntent,
                    Priority = _priority,
                    Visibility = (NotificationVisibility)_visibility,
                    When = _showWhen ? Android.App.AndroidHost.Current?.Clock.CurrentTimeMillis ?? 0 : 0,
                    Actions = MActions.Select(a => new Notification.Action(a.Icon, a.Title, a.ActionIntent)).ToArray(),
                };
                if (_ongoing)
                {
                    notification.Flags |= NotificationFlags.OngoingEvent;
                }
                // Title and text go into the extras as strings, while Android stores them as
                // CharSequence values.
                if (_title != null)
                {
                    notification.Extras.PutString(Notification.ExtraTitle, _title);
                }
                if (_text != null)
                {
                    notification.Extras.PutString(Notification.ExtraText, _text);
                }
                MStyle?.AddCompatExtras(notification);
                return notification;
            }
        }

        public abstract class Style : Java.Lang.Object
        {
            protected Builder MBuilder { get; private set; }

            public void SetBuilder(Builder builder)
            {
                if (MBuilder != builder)
                {
                    MBuilder = builder;
                    builder?.SetStyle(this);
                }
            }

            public Notification Build() => MBuilder?.Build();

            /// <summary>Writes the style's part of the notification (its template and extras).</summary>
            protected internal virtual void AddCompatExtras(Notification notification)
            {
            }
        }

        public class InboxStyle : Style
        {
            private readonly List<string> _lines = new List<string>();

            public InboxStyle()
            {
            }

            public InboxStyle(Builder builder)
            {
                SetBuilder(builder);
            }

            public InboxStyle AddLine(string cs)
            {
                _lines.Add(cs);
                return this;
            }

            protected internal override void AddCompatExtras(Notification notification)
            {
                notification.Extras.PutString(Notification.ExtraTemplate, "android.app.Notification$InboxStyle");
                // Stores the lines as a string array, where Android writes them as a CharSequence
                // array under this key.
                notification.Extras.PutStringArray(Notification.ExtraTextLines, _lines.ToArray());
            }
        }

        public class Action : Java.Lang.Object
        {
            public Action(int icon, string title, PendingIntent intent)
            {
                Icon = icon;
                Title = title;
                ActionIntent = intent;
            }

            public int Icon { get; }

            public string Title { get; }

            public PendingIntent ActionIntent { get; }

            public class Builder : Java.Lang.Object
            {
                private readonly int _icon;
                private readonly string _title;
                private readonly PendingIntent _intent;

                public Builder(int icon, string title, PendingIntent intent)
                {
                    _icon = icon;
                    _title = title;
                    _intent = intent;
                }

                public Action Build() => new Action(_icon, _title, _intent);
            }
        }
    }

    public sealed class NotificationManagerCompat : Java.Lang.Object
    {
        private readonly NotificationManager _manager;

        private NotificationManagerCompat(NotificationManager manager)
        {
            _manager = manager;
        }

        public static NotificationManagerCompat From(Context context) =>
            new NotificationManagerCompat((NotificationManager)context.GetSystemService(Context.NotificationService));

        public void Notify(int id, Notification notification) => _manager.Notify(id, notification);

        public void Cancel(int id) => _manager.Cancel(id);
    }
}
