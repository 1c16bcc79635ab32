// Stands in for Android's android.app.Notification, NotificationChannel and NotificationManager:
// the manager keeps what is posted (by id) and, from Android 8 on, drops a notification whose
// channel was never created, as the device does. The host lets a test read and tap them.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;

namespace Android.App
{
    public class Notification : Java.Lang.Object, IParcelable
    {
        public const string ExtraTitle = "android.title";
        public const string ExtraText = "android.text";
        public const string ExtraTextLines = "android.textLines";
        public const string ExtraTemplate = "android.template";
        public const string ExtraMediaSession = "android.mediaSession";
        public const string ExtraCompactActions = "android.compactActions";

        public string ChannelId { get; set; }
        public int Icon { get; set; }
        public Android.Graphics.Bitmap LargeIcon { get; set; }
        public string TickerText { get; set; }
        public PendingIntent ContentIntent { get; set; }
        public NotificationFlags Flags { get; set; }
        public int Priority { get; set; }
        public NotificationVisibility Visibility { get; set; }
        public long When { get; set; }
        public long[] Vibrate { get; set; }
        public Android.Net.Uri Sound { get; set; }
        public Bundle Extras { get; set; } = new Bundle();
        /// <summary>
        /// This defaults to an empty array, while Android leaves a notification's actions null when
        /// no action was added.
        /// </summary>
        public Action[] Actions { get; set; } = new Action[0];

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
        }
    }

    [Flags]
    public enum NotificationFlags
    {
        ShowLights = 1,
        OngoingEvent = 2,
        Insistent = 4,
        OnlyAlertOnce = 8,
        AutoCancel = 16,
        NoClear = 32,
        ForegroundService = 64,
    }

    public enum NotificationPriority
    {
        Min = -2,
        Low = -1,
        Default = 0,
        High = 1,
        Max = 2,
    }

    public enum NotificationVisibility
    {
        Secret = -1,
        Private = 0,
        Public = 1,
    }

    public enum NotificationImportance
    {
        Unspecified = -1000,
        None = 0,
        Min = 1,
        Low = 2,
        Default = 3,
        High = 4,
        Max = 5,
    }

    public class NotificationChannel : Java.Lang.Object
    {
        public NotificationChannel(string id, string name, NotificationImportance importance)
        {
            Id = id;
            Name = name;
            Importance = importance;
        }

        public string Id { get; }
        public string Name { get; set; }
        public NotificationImportance Importance { get; set; }
    }

    /// <summary>A notification the device shows: its id and what it says (host view, not an Android type).</summary>
    public sealed class PostedNotification
    {
        internal PostedNotification(int id, string tag, Notification notification)
        {
            Id = id;
            Tag = tag;
            Notification = notification;
        }

        public int Id { get; }
        public string Tag { get; }
        public Notification Notification { get; }
        public string ChannelId => Notification.ChannelId;
        public string Title => Notification.Extras.GetString(Notification.ExtraTitle);
        public string Text => Notification.Extras.GetString(Notification.ExtraText);
        public IReadOnlyList<string> Lines => Notification.Extras.GetStringArray(Notification.ExtraTextLines) ?? new string[0];
        public IReadOnlyList<string> ActionTitles => Notification.Actions.Select(a => a.Title).ToList();

        public override string ToString()
        {
            var body = Lines.Count > 0 ? string.Join(" / ", Lines) : Text;
            var actions = ActionTitles.Count > 0 ? " [" + string.Join("] [", ActionTitles) + "]" : "";
            return $"#{Id} ({ChannelId}) {Title}: {body}{actions}";
        }
    }

    public class NotificationManager : Java.Lang.Object
    {
        private readonly AndroidHost _host;
        private readonly List<PostedNotification> _posted = new List<PostedNotification>();
        private readonly Dictionary<string, NotificationChannel> _channels = new Dictionary<string, NotificationChannel>();

        internal NotificationManager(AndroidHost host)
        {
            _host = host;
        }

        internal IReadOnlyList<PostedNotification> Posted
        {
            get
            {
                lock (_posted)
                {
                    return _posted.ToList();
                }
            }
        }

        public IReadOnlyList<NotificationChannel> NotificationChannels
        {
            get
            {
                lock (_channels)
                {
                    return _channels.Values.ToList();
                }
            }
        }

        public void CreateNotificationChannel(NotificationChannel channel)
        {
            lock (_channels)
            {
                _channels[channel.Id] = channel;
            }
        }

        public NotificationChannel GetNotificationChannel(string channelId)
        {
            lock (_channels)
            {
                return _channels.TryGetValue(channelId, out var channel) ? channel : null;
            }
        }

        public void Notify(int id, Notification notification) => Notify(null, id, notification);

        public void Notify(string tag, int id, Notification notification)
        {
            if (notification.Icon == 0)
            {
                throw new ArgumentException("Invalid notification (no valid small icon): " + notification);
            }
            if (Build.VERSION.SdkInt >= BuildVersionCodes.O && GetNotificationChannel(notification.ChannelId ?? "") == null)
            {
                _host.Print($"notification #{id} not shown: no channel \"{notification.ChannelId}\"");
                return;
            }

            var posted = new PostedNotification(id, tag, notification);
            lock (_posted)
            {
                var index = _posted.FindIndex(p => p.Id == id && p.Tag == tag);
                if (index >= 0)
                {
                    _posted[index] = posted;
                }
                else
                {
                    _posted.Add(posted);
                }
            }
            // A device would show the notification in its shade, but here it is only recorded in
            // the posted list and printed through the host.
            _host.Print("notification " + posted);
        }

        public void Cancel(int id) => Cancel(null, id);

        public void Cancel(string tag, int id)
        {
            lock (_posted)
            {
                if (_posted.RemoveAll(p => p.Id == id && p.Tag == tag) == 0)
                {
                    return;
                }
            }
            _host.Print($"notification #{id} removed");
        }

        public void CancelAll()
        {
            lock (_posted)
            {
                if (_posted.Count == 0)
                {
                    return;
                }
                _posted.Clear();
            }
            _host.Print("notifications all removed");
        }
    }
}
