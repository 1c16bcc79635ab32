/*
 * Holds app-wide settings that the other files read: the service and config endpoints, storage
 * property keys, timing spans, template placeholders and user-agent parts. The two endpoints are
 * computed once, when the type initializes. ZENROTRA_SERVER must therefore be set before Constants
 * is first touched, and later changes to it are not picked up.
 */
using System;

namespace ZenroTra.Core
{
    public class Constants
    {
        public static bool NotSupportedChromeVersion { get; set; }

        public static readonly string ServiceUrl = FromServerSetting(
            "https://service.radio.example/app/radio/service.json");

        public static readonly string ConfigUrl = FromServerSetting(
            "https://config.radio.example/app/radio/ConfigRadio_2.0.3.json");

        /// <summary>
        /// The setting ZENROTRA_SERVER (e.g. "http://127.0.0.1:8080") replaces the scheme and host
        /// of the url; unset, the url stands.
        /// </summary>
        static string FromServerSetting(string url)
        {
            // Only the scheme, host and port are swapped. AbsolutePath keeps the path and drops
            // any query or fragment of the original url, and TrimEnd stops a trailing slash on the
            // setting from doubling the slash in front of the path.
            var server = Environment.GetEnvironmentVariable("ZENROTRA_SERVER");
            return string.IsNullOrEmpty(server)
                ? url
                : server.TrimEnd('/') + new Uri(url).AbsolutePath;
        }



        public static readonly DateTimeOffset BaseDateTime = new DateTimeOffset(1970, 1, 1, 0, 0, 0, 0, TimeSpan.Zero);

        public const string LanguageKey = "LanguageKey";

        public const string DefaultLanguageKey = "en";

        /// <summary>
        /// Agreement更新日PropertyKey
        /// ダイアログの表示判定に使用
        /// </summary>
        public const string AgreementUpdateDatePropertyKey = "agreementUpdateDatePropertyKey";

        public const string LanguageSelectClickedPropertyKey = "languageSelectClickedPropertyKey";

        /// <summary>
        /// 180000 is 3 × 60 × 1000, the same span as BufferTimeSpan expressed in milliseconds.
        /// </summary>
        public static int ThreeMinutesInMillis = 180000;

        public static TimeSpan BufferTimeSpan = TimeSpan.FromMinutes(3);

        public static TimeSpan PaulingTimeSpan = TimeSpan.FromMinutes(1);

        public const string LastetNoticeKey = "lastetNoticeKey";

        public const string NotificationDataFileName = "notificationData";
        public const string LangReplaceString = "{lang}";
        public const string PathReplaceString = "{path}";

        /// <summary>
        /// The lazy quantifier ends each match at the first closing bracket. In
        /// "&lt;b&gt;x&lt;/b&gt;" the two tags therefore match separately, and x survives a
        /// replace.
        /// </summary>
        public const string TagPatternString = "<.*?>";
        
        public const string LiveQueryString = "live";
        public const string ClipQueryString = "clip";

        public const int ProgramTabId = 1;
        public const int LiveTabId = 2;

        public static string AppNameForTracker = "zenrotra";
        public const int NewsTabId = 21;
        
        public const string AppNameForUserAgent = "RADIOJAPAN";
        public const string ScaleForUserAgent = "Scale";
    }
}
