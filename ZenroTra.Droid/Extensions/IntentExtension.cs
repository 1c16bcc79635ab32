/*
 * Rebuilds a NotificationData from the string extras of an alarm or notification Intent, or
 * returns null when the language key extra is missing or empty.
 */
using Android.Content;
using ZenroTra.Core.Models;
using ZenroTra.Core.Services;

namespace ZenroTra.Droid.Extensions
{
    public static class IntentExtension
    {
        public static NotificationData ToNotificationData(this Intent intent)
        {
            var langkey = intent.GetStringExtra("intentExtraLangKey");
            var langval = intent.GetStringExtra("intentExtraLangValKey");
            var title = intent.GetStringExtra("intentExtraTitleKey");
            var subTitle = intent.GetStringExtra("intentExtraSubTitleKey");
            var startTime = intent.GetStringExtra("intentExtraStartTimeKey");
            var endTime = intent.GetStringExtra("intentExtraEndTimeKey");
            var url = intent.GetStringExtra("intentExtraUrlKey");
            var programId = intent.GetStringExtra("intentExtraProgramIdKey");

            // Only the language key decides validity; any other absent extra is passed on as null,
            // including ProgramId when the intent never carried it.
            if (string.IsNullOrEmpty(langkey))
            {
                return null;
            }
            else
            {
                return new NotificationData(langkey, langval, startTime, endTime, title, subTitle, url, programId);
            }
        }
    }
}
