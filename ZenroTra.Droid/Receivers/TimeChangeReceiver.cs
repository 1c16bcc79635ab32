/*
 * Reacts to date, clock and time-zone change broadcasts by asking the notification service to
 * re-register its notifications. Only when that call throws does it rebuild alarms itself. It
 * reads the local-storage file "notificationData" as one record per line with tab-separated
 * fields, and hands each eight-field record to AlarmService_Droid as a NotificationData.
 */
using Android.App;
using Android.Content;
using Android.Util;
using Autofac;
using ZenroTra.Core.ApplicationObjects;
using ZenroTra.Core.Models;
using ZenroTra.Core.Services;
using ZenroTra.Droid.Services;
using PCLStorage;
using System;
using System.Linq;

namespace ZenroTra.Droid.Receivers
{
    [BroadcastReceiver(Exported = false)]
    [IntentFilter(new[] { Intent.ActionDateChanged, Intent.ActionTimeSet, Intent.ActionTimezoneChanged })]
    public class TimeChangeReceiver : BroadcastReceiver
    {
        private const char newline = '\n';

        private const char separator = '\t';

        public override async void OnReceive(Context context, Intent intent)
        {
            // 1 marks that re-registration threw.
            var reregisterFailed = 0;
            try
            {
                await AppContainer.Container.Resolve<INotificationService>().ReregistNotification();
            }
            catch
            {
                reregisterFailed = 1;
            }
                        
            // The fallback runs only when re-registration threw. A successful call leaves the
            // stored file untouched.
            if (reregisterFailed == 1)
            {
                Log.Info("ZENROTRA", "Alaram Add Start.");
                var alarmService = new AlarmService_Droid();

                IFolder rootFolder = FileSystem.Current.LocalStorage;
                var exist = await rootFolder.CheckExistsAsync("notificationData");

                var textData = "";
                // Without the file, textData stays empty, and splitting it yields a single empty
                // line that the field-count check skips, so no alarm is added.
                if (exist == ExistenceCheckResult.FileExists)
                {
                    textData = await rootFolder.GetFileAsync("notificationData").Result.ReadAllTextAsync();
                }

                Log.Info("ZENROTRA", "Alaram Add Roop Start.");
                foreach (var eachline in textData.Split(newline))
                {
                    var values = eachline.Split(separator);
                    // Records are matched by exact field count. A blank line, such as one left by
                    // a trailing newline, or a line with seven or nine fields is skipped silently,
                    // and the fields map to the constructor by position.
                    if (values.Count() == 8)
                    {
                        var data = new NotificationData(values[0], values[1], values[2], values[3], values[4], values[5], values[6], values[7]);
                        alarmService.AddNotificationAlarm(data);
                        Log.Info("ZENROTRA", $"Alaram Add. Title: {data.Title} ");
                    }
                }
            }
        }
    }
}
