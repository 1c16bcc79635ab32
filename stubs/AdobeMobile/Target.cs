// Stands in for the Adobe Mobile SDK's com.adobe.mobile.Target: the Target cookies it keeps, which
// ClearCookies throws away.
using System.Collections.Generic;

namespace Taldavex.Xamarin.Bindings.AdobeAnalytics.Android
{
    public static class Target
    {
        /// <summary>The cookies Target holds, by name.</summary>
        public static IDictionary<string, string> Cookies { get; } = new Dictionary<string, string>();

        public static void ClearCookies()
        {
            lock (Cookies)
                Cookies.Clear();
        }
    }
}
