/*
 * Applies a culture to the current thread and works out a .NET culture from the Android default
 * locale. GetCurrent turns the locale into a tag with hyphens and remaps a few Android-specific
 * tags. If .NET rejects the result, it retries with the language part, and it finally falls back
 * to English.
 */
using ZenroTra.Core.Services;
using System;
using System.Globalization;
using System.Threading;

namespace ZenroTra.Droid.Services
{
    public class LocalizeService_Droid : ILocalizeService
    {
        public void Set(CultureInfo info)
        {
            // Only the calling thread's formatting and resource cultures change.
            Thread.CurrentThread.CurrentCulture = info;
            Thread.CurrentThread.CurrentUICulture = info;
        }

        public CultureInfo GetCurrent()
        {
            var netLanguage = "en";
            var androidLocale = Java.Util.Locale.Default;
            // Example: locale "zh_CN" becomes "zh-CN", and "in_ID" becomes "in-ID", which the
            // switch below turns into "id-ID".
            netLanguage = AndroidToDotnetLanguage(androidLocale.ToString().Replace("_", "-"));//zh-CN
            CultureInfo ci = null;
            try
            {
                ci = new System.Globalization.CultureInfo(netLanguage);
            }
            catch (CultureNotFoundException)
            {
                try
                {
                    // Second attempt: the language code taken by PlatformCulture, with "gsw"
                    // mapped to "de-CH". If that is unknown too, "en" is used.
                    ci = new System.Globalization.CultureInfo(ToDotnetFallbackLanguage(new PlatformCulture(netLanguage)));
                }
                catch (System.Globalization.CultureNotFoundException)
                {
                    ci = new System.Globalization.CultureInfo("en");
                }
            }
            return ci;
        }

        private string AndroidToDotnetLanguage(string androidLanguage)
        {
            var netLanguage = androidLanguage;
            switch (androidLanguage)
            {
                // All three Malay regional tags collapse to the neutral "ms" culture.
                case "ms-BN":
                case "ms-MY":
                case "ms-SG":
                    netLanguage = "ms";
                    break;
                case "in-ID":
                    netLanguage = "id-ID";
                    break;
                case "gsw-CH":
                    netLanguage = "de-CH";
                    break;
            }

            return netLanguage;
        }
        private string ToDotnetFallbackLanguage(PlatformCulture platCulture)
        {
            var netLanguage = platCulture.LanguageCode;
            switch (platCulture.LanguageCode)
            {
                case "gsw":
                    netLanguage = "de-CH";
                    break;
            }
            return netLanguage;
        }
    }
}
