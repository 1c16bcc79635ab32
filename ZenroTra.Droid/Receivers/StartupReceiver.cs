/*
 * Re-registers programme alarms after the device boots, since Android clears alarms on reboot. It
 * first asks the resolved INotificationService to re-register them from the app's stored data. If
 * that throws, it reads the tab-separated "notificationData" file kept by AlarmReceiver and adds
 * an alarm through AlarmService_Droid for each record.
 */
using System;
using System.Linq;

using Android.App;

using Android.Content;
using Android.Util;
using Autofac;
using ZenroTra.Core.ApplicationObjects;
using ZenroTra.Core.Models;
using ZenroTra.Core.Services;
using ZenroTra.Droid.Services;
using PCLStorage;

namespace ZenroTra.Droid.Receivers
{
    [BroadcastReceiver(Exported = false)]
    [IntentFilter(new[] { Intent.ActionBootCompleted })]
    public class StartupReceiver : BroadcastReceiver
    {
        private const char newline = '\n';
        private const char separator = '\t';

        public override async void OnReceive(Context context, Intent intent)
        {
            // Set to 1 when the service path throws; only then does the file fallback run.
            int dbEx = 0;
            // DBの登録処理(本データ)、アプリのデータベース利用するのでりロードで呼び出し
            try
            {
                var notificationService = AppContainer.Container.Resolve<INotificationService>();
                await notificationService.ReregistNotification();
            }
            catch
            {
                dbEx = 1;
            }


            if (dbEx == 1)
            {
                // DB上にないので、
                // OSのアラーム再登録

                Log.Info("ZENROTRA", "Alaram Add Start.");

                var alarmService = new AlarmService_Droid();

                var rootFolder = PCLStorage.FileSystem.Current.LocalStorage;

                var checkResult = await rootFolder.CheckExistsAsync("notificationData");
                var notificationTxt = "";
                // A missing file leaves an empty string, which yields no records.
                if (checkResult == PCLStorage.ExistenceCheckResult.FileExists)
                {
                    notificationTxt = await rootFolder.GetFileAsync("notificationData").Result.ReadAllTextAsync();
                }

                Log.Info("ZENROTRA", "Alaram Add Roop Start.");

                var alarms = notificationTxt.Split(newline);
                foreach (var alarm in alarms)
                {
                    var data = alarm.Split(separator);
                    // Only eight-field records are re-added here, while AlarmReceiver also accepts
                    // seven-field lines; SerializeNotification always writes eight.
                    if (data.Count() == 8)
                    {
                        var notification = new NotificationData(data[0], data[1], data[2], data[3], data[4], data[5], data[6], data[7]);

                        alarmService.AddNotificationAlarm(notification);

                        Log.Info("ZENROTRA", $"Alaram Add. Title: {notification.Title} ");

                    }
                }
            }
        }
    }
}
