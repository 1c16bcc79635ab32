/*
 * Handles a fired programme alarm. It rebuilds the NotificationData from the intent and removes
 * that entry from the registered notifications through the resolved INotificationService. If
 * resolving or deleting throws, it passes the entry to AlarmService_Droid instead and rewrites the
 * tab-separated "notificationData" file without it. If the app is not in front or the screen is
 * locked, it posts a system notification whose tap reopens MainActivity with the same extras.
 * Otherwise it asks in a dialog and, on OK, starts live audio for the programme unless its time
 * has passed. The file holds one record per line, written by SerializeNotification in the order
 * the readers split it.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Media;
using Android.OS;
using Android.Support.V4.App;
using Autofac;
using ZenroTra.Core.Resources;
using ZenroTra.Core.Services;
using ZenroTra.Core.Models;
using ZenroTra.Core.ApplicationObjects;
using Android.Util;
using ZenroTra.Droid.Extensions;
using Xamarin.Forms;
using System.Collections.Generic;
using ZenroTra.Droid.Services;
using PCLStorage;

namespace ZenroTra.Droid.Receivers
{
    [BroadcastReceiver]
    public class AlarmReceiver : BroadcastReceiver
    {
        /// <summary>
        /// Record and field delimiters of the "notificationData" file; StartupReceiver uses the
        /// same pair, so both must change together.
        /// </summary>
        private const char newline = '\n';
        private const char separator = '\t';

        /// <summary>
        /// True only when this app's package owns the top running task and the keyguard is not
        /// restricting input.
        /// </summary>
        public bool IsAppOnForeground
        {
            get
            {
                var packageName = Android.App.Application.Context.PackageName;
                var activityManager = Android.App.Application.Context.GetSystemService(Context.ActivityService) as ActivityManager;
                // GetRunningTasks(1) asks for just the topmost task, whose top activity's package
                // is compared with ours.
                var serviceTopActivityName = activityManager?.GetRunningTasks(1)[0]?.TopActivity?.PackageName;

                var manager = Android.App.Application.Context.GetSystemService("keyguard") as KeyguardManager;
                // A locked screen counts as background, so the alarm then produces a system
                // notification instead of a dialog.
                return (packageName == serviceTopActivityName) && !manager.InKeyguardRestrictedInputMode();
            }
        }

        /// <summary>
        /// As async void, the method returns to Android at its first pending await and the rest
        /// runs afterwards.
        /// </summary>
        public override async void OnReceive(Context context, Intent intent)
        {
            NotificationData notificationData = intent.ToNotificationData();

            try
            {
                // If resolving the service or deleting throws, the catch block does the removal
                // against AlarmService_Droid and the local file instead.
                var notificationService = AppContainer.Container.Resolve<INotificationService>();

                if (notificationService != null)
                {
                    notificationService.Delete(notificationData);
                }
            }
            catch
            {
                Log.Info("ZENROTRA", "Alaram Delete Start.");

                var alarmService = new AlarmService_Droid();
                alarmService.DeleteNotificationAlarm(notificationData);

                var rootFolder = PCLStorage.FileSystem.Current.LocalStorage;

                // When the file is missing the list stays empty, so the file is then recreated
                // empty.
                var checkResult = await rootFolder.CheckExistsAsync("notificationData");
                var notificationDatas = new List<NotificationData>();

                if (checkResult == PCLStorage.ExistenceCheckResult.FileExists)
                {
                    var txt = await rootFolder.GetFileAsync("notificationData").Result.ReadAllTextAsync();
                    // Splitting on '\n' leaves an empty string after the last record; it fails the
                    // field-count check below and is skipped.
                    var dataForLine = txt.Split(newline);

                    foreach (var line in dataForLine)
                    {
                        var data = line.Split(separator);
                        // 要素と関数で判定してもいいが、他への影響とずれを考慮し要素判定を行う。
                        if (data.Count() == 7 || data.Count() == 8)
                        {
                            var programId = string.Empty;

                            // Seven fields are a record without a programme id, and eight fields
                            // are one with it; any other count, such as a blank line, is dropped.
                            if (data.Count() == 8)
                            {
                                programId = data[7];
                            }

                            var notificationItem = new NotificationData(data[0], data[1], data[2], data[3], data[4], data[5], data[6], programId);
                            // An entry is identified by language key plus start time, and every
                            // record matching both is removed; e.g. of two "en" records with
                            // different start times, only the one equal to the fired alarm's is
                            // removed.
                            if (notificationItem.LangKey != notificationData.LangKey || notificationItem.StartTime != notificationData.StartTime)
                            {
                                notificationDatas.Add(notificationItem);
                            }
                        }
                    }
                }

                var text = SerializeNotification(notificationDatas);
                // ReplaceExisting overwrites the whole file with the filtered list.
                var file = await rootFolder.CreateFileAsync("notificationData", PCLStorage.CreationCollisionOption.ReplaceExisting);
                await file.WriteAllTextAsync(text);

                Log.Info("ZENROTRA", "Alaram Delete End.");

            }

            // In the background a system notification is posted; in the foreground the user is
            // asked in an in-app dialog.
            if (!IsAppOnForeground)
            {
                CreateNotification(intent, notificationData);
            }
            else
            {
                INavigationService navigationService;
                IAudioService audio;
                ILanguageService language;
                try
                {
                    navigationService = AppContainer.Container.Resolve<INavigationService>();
                    audio = AppContainer.Container.Resolve<IAudioService>();
                    language = AppContainer.Container.Resolve<ILanguageService>();
                }
                catch
                {
                    // 例外発生したらキャンセルして終了
                    return;
                }

                // If the programme time has already passed, an error is shown and audio is stopped
                // instead of offering playback.
                if (notificationData.IsPassTime)
                {
                    await navigationService.DisplayAlertAsync(Strings.Common_Error_Message, Strings.Pass_Live_Error_Message, Strings.OK);
                    await audio.Stop();
                    return;
                }

                var result = await navigationService.DisplayAlertAsync("", string.Format(Strings.Notification_Dialog_Message, notificationData.Title), Strings.OK, Strings.Cancel);
                if (result)
                {
                    // Checked again because the user may answer the dialog after the programme
                    // time has passed.
                    if (notificationData.IsPassTime)
                    {
                        await navigationService.DisplayAlertAsync(Strings.Common_Error_Message, Strings.Pass_Live_Error_Message, Strings.OK);
                        await audio.Stop();
                        return;
                    }

                    // Metadata, language and end time are set on the audio service before Play is
                    // called with the stream URL.
                    audio.Title.Value = notificationData.Title;
                    audio.SubTitle.Value = notificationData.SubTitle;
                    audio.Kind.Value = AudioKind.Live;
                    var supportLanguage = language.SupportOrDefaultEnglish(notificationData.LangKey);
                    audio.Language.Value = supportLanguage;
                    audio.EndDateTime = notificationData.EndDateTime;

                    var programId = notificationData?.ProgramId ?? "";
                    // Semicolon-separated tracking context: source id, programme id (empty if
                    // none), a fixed stream label, "NotSpecified", and the language key.
                    var contextData = $"{supportLanguage.ToTracking().SourceId()};{programId};RADIO JAPAN Live Streaming;NotSpecified;{supportLanguage.LangKey}";
                    await audio.Play(notificationData.Url, contextData);
                }
            }
        }

        /// <summary>
        /// Builds and posts a system notification for the alarm, keyed by the intent's hash code,
        /// so a later alarm with the same code replaces the earlier one.
        /// </summary>
        static void CreateNotification(Intent intent, NotificationData notificationData)
        {
            // 通知欄に表示するタイトル名
            var title = intent.GetStringExtra("intentExtraTitleKey");

            // Defaults to 0 when absent, so all such alarms share one notification id and
            // PendingIntent request code.
            var hashCode = intent.GetIntExtra("intentExtraHashCodeKey", 0);

            // IntentFilterで設定しているForegroundクラスに起動する命令を出す
            // alarm intentから通知を発行して、プログラムは変更になるので、intentは作成し直し
            var resultIntent = new Intent(Android.App.Application.Context, typeof(MainActivity));
            resultIntent.PutExtra("intentExtraLangKey", notificationData.LangKey);
            resultIntent.PutExtra("intentExtraLangValKey", notificationData.LangValue);
            resultIntent.PutExtra("intentExtraTitleKey", notificationData.Title);
            resultIntent.PutExtra("intentExtraSubTitleKey", notificationData.SubTitle);
            resultIntent.PutExtra("intentExtraStartTimeKey", notificationData.StartTime);
            resultIntent.PutExtra("intentExtraEndTimeKey", notificationData.EndTime);
            resultIntent.PutExtra("intentExtraUrlKey", notificationData.Url);

            // The programme id extra is only added when present, so ToNotificationData reads null
            // for it otherwise.
            if (!string.IsNullOrEmpty(notificationData.ProgramId))
            {
                resultIntent.PutExtra("intentExtraProgramIdKey", notificationData.ProgramId);
            }

            // The hash code as request code keeps PendingIntents for different alarms apart; with
            // flags 0, an existing PendingIntent with the same code and matching intent is
            // returned unchanged.
            var contentIntent = PendingIntent.GetActivity(Android.App.Application.Context, hashCode, resultIntent, 0);

            var icon = Resource.Drawable.ic_stat_notifications;
            // If the SDK string fails to parse, sdkInt stays 0, which also skips the channel
            // creation below.
            if (int.TryParse(Build.VERSION.Sdk, out var sdkInt) && sdkInt >= (int)BuildVersionCodes.Lollipop)
            {
                icon = Resource.Drawable.ic_stat_notification_lollipop;
            }

            var text = string.Format(Strings.Notification_Dialog_Message, title);
            // For these keys, each line is prefixed with U+200F, the right-to-left mark, so every
            // inbox line renders right-to-left.
            if (IsRtl(notificationData.LangKey))
            {
                text = "\u200F" + text.Replace("\n", "\n\u200F");
            }

            // NotificationManager を作成し、通知を発行
            var manager = Android.App.Application.Context.GetSystemService(Context.NotificationService) as NotificationManager;
            // Notification channels exist from Android 8.0 on; the "default" channel is created
            // once and then reused.
            if (sdkInt >= (int)BuildVersionCodes.O)
            {
                // Notification Channel 作成
                var channel = manager?.GetNotificationChannel("default");
                if (channel == null)
                {
                    var newChannel = new NotificationChannel("default", Android.App.Application.Context.GetString(Resource.String.ApplicationName), NotificationImportance.Default);
                    manager?.CreateNotificationChannel(newChannel);
                }
            }

            NotificationCompat.Builder builder = new NotificationCompat.Builder(Android.App.Application.Context, "default")
                .SetTicker(Strings.AppName_Title)
                .SetContentTitle(Strings.AppName_Title)
                .SetSmallIcon(icon)
                .SetPriority((int)NotificationPriority.High)
                .SetContentIntent(contentIntent)
                .SetShowWhen(false);
            // Each '\n'-separated line of the message becomes its own inbox line.
            var note = new NotificationCompat.InboxStyle(builder)
                .AddLines(text.Split(newline))
                .Build();

            // AutoCancel removes the notification when the user taps it.
            note.Flags |= NotificationFlags.AutoCancel;

            // Wait 0 ms, then three 500 ms vibrations separated by 1000 ms pauses.
            var pattern = new long[] { 0, 500, 1000, 500, 1000, 500, 1000 };
            note.Vibrate = pattern;
            note.Sound = RingtoneManager.GetDefaultUri(RingtoneType.Notification);

            // 一度通知を破棄する
            manager?.Cancel(hashCode);
            manager?.Notify(hashCode, note);
        }

        /// <summary>
        /// Matches only the exact keys "ar", "ur" and "fa"; any other key, including null, is
        /// left-to-right.
        /// </summary>
        private static bool IsRtl(string key)
        {
            return key == "ar" || key == "ur" || key == "fa";
        }

        /// <summary>
        /// Writes one '\n'-terminated line per record with eight tab-separated fields in the order
        /// the readers expect. A null ProgramId becomes an empty eighth field, so every written
        /// line has eight fields. A null list or any exception yields an empty string.
        /// </summary>
        static string SerializeNotification(List<NotificationData> datas)
        {
            try
            {
                return datas?.Select(data =>
                    $"{data.LangKey}{separator}" +
                    $"{data.LangValue}{separator}" +
                    $"{data.StartTime}{separator}" +
                    $"{data.EndTime}{separator}" +
                    $"{data.Title}{separator}" +
                    $"{data.SubTitle}{separator}" +
                    $"{data.Url}{separator}" +
                    $"{data?.ProgramId ?? ""}")
                    .Aggregate(string.Empty, (current, data) => $"{current}{data}{newline}")
                    ?? "";
            }
            catch
            {
                return "";
            }
        }
    }

    /// <summary>
    /// Adds each string of a sequence as an inbox line and returns the same style so calls can be
    /// chained.
    /// </summary>
    static class InboxStyleExtensions
    {
        public static NotificationCompat.InboxStyle AddLines(this NotificationCompat.InboxStyle source, System.Collections.Generic.IEnumerable<string> multiLineText)
        {
            foreach (var line in multiLineText)
            {
                source.AddLine(line);
            }

            return source;
        }
    }
}
