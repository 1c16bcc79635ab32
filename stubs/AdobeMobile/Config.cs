// Stands in for the Adobe Mobile SDK's com.adobe.mobile.Config: the SDK-wide settings (privacy status,
// with its default from the ADBMobileConfig.json it was handed, user identifier, debug logging) and
// lifecycle collection, which tells the timed actions how long the app was in the background.
using System;
using System.IO;
using System.Text.RegularExpressions;
using Android.App;
using Android.Content;
using Boolean = Java.Lang.Boolean;

namespace Taldavex.Xamarin.Bindings.AdobeAnalytics.Android
{
    public static class Config
    {
        private static readonly object _gate = new object();
        private static MobilePrivacyStatus _privacyStatus = MobilePrivacyStatus.MobilePrivacyStatusOptIn;
        private static bool _privacyStatusSet;
        private static long _backgroundMillis;
        private static DateTime? _pausedAt;

        /// <summary>
        /// The SDK's clock (UTC), the device's while a host runs; timed action durations and lifecycle
        /// pauses are read off it.
        /// </summary>
        public static Func<DateTime> Clock { get; set; } = () => AndroidHost.Current?.Clock.Now.UtcDateTime ?? DateTime.UtcNow;

        public static string Version => typeof(Config).Assembly.GetName().Version.ToString(3) + "-AN";

        public static Boolean DebugLogging { get; set; } = new Boolean(false);

        public static string UserIdentifier { get; set; }

        public static MobilePrivacyStatus PrivacyStatus
        {
            get { lock (_gate) return _privacyStatus; }
            set
            {
                lock (_gate)
                {
                    _privacyStatus = value;
                    _privacyStatusSet = true;
                }
                Analytics.PrivacyStatusChanged(value);
            }
        }

        /// <summary>
        /// Reads the whole configuration. Its analytics "privacyDefault" is the privacy status until the
        /// app sets one.
        /// </summary>
        public static void OverrideConfigStream(Stream stream)
        {
            string text;
            using (var reader = new StreamReader(stream))
                text = reader.ReadToEnd();

            lock (_gate)
            {
                var match = Regex.Match(text, "\"privacyDefault\"\\s*:\\s*\"(\\w+)\"");
                if (!_privacyStatusSet && match.Success)
                {
                    switch (match.Groups[1].Value)
                    {
                        case "optedin": _privacyStatus = MobilePrivacyStatus.MobilePrivacyStatusOptIn; break;
                        case "optedout": _privacyStatus = MobilePrivacyStatus.MobilePrivacyStatusOptOut; break;
                        case "optunknown": _privacyStatus = MobilePrivacyStatus.MobilePrivacyStatusUnknown; break;
                    }
                }
            }
        }

        /// <summary>The stand-in needs no context: nothing it does reads one.</summary>
        public static void SetContext(Context context)
        {
        }

        public static void CollectLifecycleData(Activity activity)
        {
            lock (_gate)
            {
                if (_pausedAt.HasValue)
                    _backgroundMillis += (long)(Clock() - _pausedAt.Value).TotalMilliseconds;
                _pausedAt = null;
            }
        }

        public static void PauseCollectingLifecycleData()
        {
            lock (_gate)
            {
                if (!_pausedAt.HasValue)
                    _pausedAt = Clock();
            }
        }

        /// <summary>Milliseconds the app has spent paused (in the background) so far, at the given time.</summary>
        internal static long BackgroundMillis(DateTime now)
        {
            lock (_gate)
                return _backgroundMillis + (_pausedAt.HasValue ? (long)(now - _pausedAt.Value).TotalMilliseconds : 0);
        }
    }
}
