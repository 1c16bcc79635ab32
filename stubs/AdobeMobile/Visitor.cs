// Stands in for the Adobe Mobile SDK's com.adobe.mobile.Visitor: the Marketing Cloud visitor id, made
// once on first use and kept for the rest of the run.
using System;

namespace Taldavex.Xamarin.Bindings.AdobeAnalytics.Android
{
    public static class Visitor
    {
        private static readonly Lazy<string> _marketingCloudId = new Lazy<string>(() => Guid.NewGuid().ToString("N"));

        public static string MarketingCloudId => _marketingCloudId.Value;
    }
}
