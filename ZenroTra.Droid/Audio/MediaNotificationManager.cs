/*
 * Builds and refreshes the media-style status-bar notification for playback. StartNotification, or
 * the first UpdateNotification, creates a builder through InitBuilderSetup and keeps it in
 * _builder. Later UpdateNotification calls reuse that builder: they rewrite the title, text and
 * ongoing flag, swap the single play/pause action through UpdateActionButton, and post the result
 * under Constants_Droid.NotificationId. Each action button is a PendingIntent that starts
 * MediaServise with an action string, built from one shared Intent. StopNotification cancels every
 * notification the app has posted.
 */
using System;
using System.Linq.Expressions;

using Android;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V4.Media.Session;
using Android.Content.Res;
using Android.Util;


namespace ZenroTra.Droid.Audio
{
    public class MediaNotificationManager
    {
        readonly Context _applicationContext;
        /// <summary>
        /// Opens the package's launch activity. It serves as both the notification's content intent
        /// and the MediaStyle cancel-button intent.
        /// </summary>
        readonly PendingIntent _pendingIntent;
        /// <summary>
        /// One style instance is shared by every builder this class creates. StartNotification
        /// attaches SessionToken to it.
        /// </summary>
        readonly Android.Support.V4.Media.App.NotificationCompat.MediaStyle _style = new Android.Support.V4.Media.App.NotificationCompat.MediaStyle();
        Android.Support.V4.App.NotificationCompat.Builder _builder;

        /// <summary>
        /// Reused by every GenerateActionCompat call, which overwrites its action. PendingIntent
        /// matching compares the action, so PLAY and PAUSE still get separate PendingIntents
        /// despite the shared request code 1.
        /// </summary>
        Intent _intent;

        Media _media;
        /// <summary>
        /// Null until the first UpdateNotification. A null never equals a bool, so the first call
        /// always stores the state, and the .Value reads that follow never see null.
        /// </summary>
        bool? _mediaIsPlaying;

        public MediaSessionCompat.Token SessionToken { get; set; }

        public MediaNotificationManager(Context applicationContext, MediaSessionCompat.Token sessionToken)
        {
            _applicationContext = applicationContext;
            SessionToken = sessionToken;

            _intent = new Intent(_applicationContext, typeof(MediaServise));

            var launchIntent = _applicationContext.PackageManager.GetLaunchIntentForPackage(_applicationContext.PackageName);
            _pendingIntent = PendingIntent.GetActivity(_applicationContext, 0, launchIntent, PendingIntentFlags.UpdateCurrent);
        }

        /// <summary>
        /// Builds the builder but posts nothing; only UpdateNotification calls Notify.
        /// InitBuilderSetup adds a PAUSE action, which UpdateActionButton then replaces to match
        /// mediaIsPlaying.
        /// </summary>
        public void StartNotification(Media media, bool mediaIsPlaying = true)
        {
            _media = media;
            //Set up the MediaStyle notification
            _style.SetMediaSession(SessionToken);
            _style.SetCancelButtonIntent(_pendingIntent);

            //Set up the notification's behavior when it's clicked or swiped off.
            _builder = InitBuilderSetup(_media, mediaIsPlaying, _applicationContext, _style, _pendingIntent, GenerateActionCompat("intentActionPAUSE"));

            //Add pause or play action
            UpdateActionButton(mediaIsPlaying);

            ((Android.Support.V4.Media.App.NotificationCompat.MediaStyle)_builder.MStyle).SetShowActionsInCompactView(new int[] { 0 });
        }

        public void StopNotification()
        {
            var notificationManager = Android.App.Application.Context.GetSystemService(Context.NotificationService) as NotificationManager;
            // CancelAll removes every notification of the application, not only NotificationId.
            notificationManager?.CancelAll();
        }

        public void UpdateNotification(Media media, bool mediaIsPlaying)
        {
            Log.Debug("NHKWORLD", "UpdateNotification Calling");

            if (_mediaIsPlaying != mediaIsPlaying)
            {
                _mediaIsPlaying = mediaIsPlaying;
                Log.Debug("NHKWORLD", $"UpdateNotification mediaIsPlaying:{_mediaIsPlaying}", _mediaIsPlaying);
            }

            var notificationManager = Android.App.Application.Context.GetSystemService(Context.NotificationService) as NotificationManager;
            // This happens when StartNotification has not run yet. The initial action is chosen
            // from the stored playing state.
            if (_builder == null)
            {
                Log.Debug("NHKWORLD", "UpdateNotification _builder:null");

                var action = _mediaIsPlaying.Value ? this.GenerateActionCompat("intentActionPAUSE") : this.GenerateActionCompat("intentActionPLAY");
                _builder = InitBuilderSetup(media, _mediaIsPlaying.Value, _applicationContext, _style, _pendingIntent, action);
                ((Android.Support.V4.Media.App.NotificationCompat.MediaStyle)_builder.MStyle).SetShowActionsInCompactView(new int[] { 0 });
            }

            // A builder kept from an earlier call takes this call's media and state too.
            _builder.SetContentTitle(media?.Title ?? "title")
                .SetContentText(media?.SubTitle ?? "text")
                .SetOngoing(_mediaIsPlaying.Value);
            UpdateActionButton(_mediaIsPlaying.Value);

            // GetNotification returns null when Build throws. In that case StartNotification
            // rebuilds _builder, and nothing is posted during this call.
            var notification = GetNotification();
            if (notification != null)
            {
                notificationManager?.Notify(Constants_Droid.NotificationId, notification);
            }
            else
            {
                StartNotification(media, _mediaIsPlaying.Value);
            }
        }

        private void UpdateActionButton(bool mediaPlay)
        {
            Log.Debug("NHKWORLD", "UpdateActionButton Calling");

            if (_builder == null)
            {
                Log.Debug("NHKWORLD", "UpdateActionButton _builder == null");
                return;
            }

            // Clearing first keeps exactly one action at index 0, the index shown in compact view.
            _builder.MActions.Clear();

            if (mediaPlay)
            {
                _builder.AddAction(GenerateActionCompat("intentActionPAUSE"));
            }
            else
            {
                _builder.AddAction(GenerateActionCompat("intentActionPLAY"));
            }
        }

        /// <summary>
        /// Maps an action string to a service PendingIntent. "intentActionPAUSE" gets the title
        /// "Pause"; any other string gets "Play".
        /// </summary>
        private NotificationCompat.Action GenerateActionCompat(string intentAction)
        {
            this._intent.SetAction(intentAction);

            PendingIntentFlags pendingFlags = PendingIntentFlags.UpdateCurrent;

            // For the stop action, CancelCurrent discards any existing matching PendingIntent
            // instead of updating its extras.
            if (intentAction.Equals("intentActionSTOP"))
            {
                pendingFlags = PendingIntentFlags.CancelCurrent;
            }

            var title = intentAction == "intentActionPAUSE" ? "Pause" : "Play";
            var icon = intentAction == "intentActionPAUSE" ? Resource.Drawable.cover_play : Resource.Drawable.cover_stop;

            var pendingIntent = PendingIntent.GetService(_applicationContext, 1, _intent, pendingFlags);
            return new NotificationCompat.Action.Builder(icon, title, pendingIntent).Build();
        }


        /// <summary>
        /// Creates a builder on the "audio" channel with the given style, content intent and one
        /// action. The ongoing flag follows mediaIsPlaying, so a paused notification can be swiped
        /// away.
        /// </summary>
        protected NotificationCompat.Builder InitBuilderSetup(Media media, bool mediaIsPlaying, Context context, NotificationCompat.Style style, PendingIntent pendingIntent, NotificationCompat.Action action)
        {
            var smallIcon = Resource.Drawable.ic_notification;
            int sdkVersion;
            // If the SDK string does not parse, the pre-Lollipop icon stays.
            if (int.TryParse(Android.OS.Build.VERSION.Sdk, out sdkVersion))
            {
                if (sdkVersion >= (int)Android.OS.BuildVersionCodes.Lollipop)
                {
                    smallIcon = Resource.Drawable.ic_notification_icon;
                }
            }

            var largeIcon = Resource.Drawable.cover_stop;

            var channel_id = "audio";
            var notification = new NotificationCompat.Builder(context, channel_id)
                .SetStyle(style);
            // A zero resource id means no icon, so SetSmallIcon is skipped.
            if (smallIcon != 0)
            {
                notification.SetSmallIcon(smallIcon);
            }
            var bmp = BitmapFactory.DecodeResource(_applicationContext.Resources, largeIcon);
            notification.SetLargeIcon(bmp);

            notification.SetContentIntent(pendingIntent)
                .SetOngoing(mediaIsPlaying)
                .SetVisibility(NotificationCompat.VisibilityPublic)
                .SetContentTitle(media?.Title ?? "title")
                .SetContentText(media?.SubTitle ?? "text")
                .AddAction(action);
            return notification;
        }

        /// <summary>
        /// Any exception from Build becomes a null return, which UpdateNotification treats as a
        /// signal to rebuild.
        /// </summary>
        internal Notification GetNotification()
        {
            try
            {
                return _builder?.Build();
            }
            catch (System.Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// Reports whether NotificationManagerCompat.From returns an instance for the application
        /// context.
        /// </summary>
        internal bool IsNotification()
        {
            return NotificationManagerCompat.From(this._applicationContext) != null;
        }
    }
}
