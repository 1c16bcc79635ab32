/*
 * Schedules and cancels broadcast alarms that deliver a program's NotificationData to
 * AlarmReceiver shortly before the program starts. Each alarm is keyed by the data's HashCode,
 * used as the PendingIntent request code. Because of that key, adding the same program again
 * replaces its alarm, and DeleteNotificationAlarm finds it with an extras-free intent.
 */
using System;
using ZenroTra.Core;
using Android.Content;
using Android.App;
using Android.Util;
using ZenroTra.Core.Models;
using ZenroTra.Core.Services;

namespace ZenroTra.Droid.Services
{
    public class AlarmService_Droid : IAlarmService
    {
        private const int windowLengthMillis = 10000;

        public void AddNotificationAlarm(NotificationData notificationData)
        {
            long startTime;
            // StartTime is a millisecond count as a string. If it is not numeric, no alarm is
            // scheduled.
            if (!long.TryParse(notificationData.StartTime, out startTime)) { return; }

            // Takes StartTime minus ThreeMinutesInMillis, expresses it as a DateTime after
            // BaseDateTime, converts it with ToLocalTime, and subtracts BaseDateTime again. The
            // resulting millisecond offset is the RTC wake time passed below.
            TimeSpan triggerTime = Core.Constants.BaseDateTime.AddMilliseconds(startTime - Core.Constants.ThreeMinutesInMillis).ToLocalTime() - Core.Constants.BaseDateTime;

            Intent intent = new Intent(Application.Context, typeof(ZenroTra.Droid.Receivers.AlarmReceiver));
            intent.PutExtra("intentExtraLangKey", notificationData.LangKey);
            intent.PutExtra("intentExtraLangValKey", notificationData.LangValue);
            intent.PutExtra("intentExtraTitleKey", notificationData.Title);
            intent.PutExtra("intentExtraSubTitleKey", notificationData.SubTitle);
            intent.PutExtra("intentExtraStartTimeKey", notificationData.StartTime);
            intent.PutExtra("intentExtraEndTimeKey", notificationData.EndTime);
            intent.PutExtra("intentExtraUrlKey", notificationData.Url);
            intent.PutExtra("intentExtraProgramIdKey", notificationData.ProgramId);
            intent.PutExtra("intentExtraHashCodeKey", notificationData.HashCode);

            // The same request code with the same component and action matches an existing
            // PendingIntent, and UpdateCurrent overwrites its extras with this data.
            PendingIntent pendingIntent = PendingIntent.GetBroadcast(Application.Context, notificationData.HashCode, intent, PendingIntentFlags.UpdateCurrent);

            int intSdkVersion;
            if (!(int.TryParse(Android.OS.Build.VERSION.Sdk, out intSdkVersion))) { return; }

            var alarmManager = Android.App.Application.Context.GetSystemService(Context.AlarmService) as AlarmManager;
            // Removes any alarm already set for this PendingIntent, so rescheduling never leaves a
            // duplicate.
            alarmManager?.Cancel(pendingIntent);

            if (intSdkVersion < (int)Android.OS.BuildVersionCodes.Kitkat)
            {
                // Below KitKat, Set fires at the exact time.
                alarmManager?.Set(AlarmType.RtcWakeup, (long)triggerTime.TotalMilliseconds, pendingIntent);
            }
            else
            {
                // バッテリー消費対策のため10秒間の猶予をもたせて発火させる
                alarmManager?.SetWindow(AlarmType.RtcWakeup, (long)triggerTime.TotalMilliseconds, windowLengthMillis, pendingIntent);
            }

        }

        /// <summary>
        /// Extras are ignored when PendingIntents are matched, so a bare intent with the same
        /// HashCode finds the scheduled one. Both the PendingIntent and its alarm are cancelled.
        /// </summary>
        public void DeleteNotificationAlarm(NotificationData notificationData)
        {
            Intent intent = new Intent(Application.Context, typeof(ZenroTra.Droid.Receivers.AlarmReceiver));

            PendingIntent pendingIntent = PendingIntent.GetBroadcast(Android.App.Application.Context, notificationData.HashCode, intent, PendingIntentFlags.UpdateCurrent);
            pendingIntent.Cancel();

            var alarmManager = Android.App.Application.Context.GetSystemService(Context.AlarmService) as AlarmManager;
            alarmManager?.Cancel(pendingIntent);
        }
    }
}
