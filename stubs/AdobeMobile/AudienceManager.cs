// Stands in for the Adobe Mobile SDK's com.adobe.mobile.AudienceManager: the data provider id pair it
// keeps, which Reset forgets, and the visitor profile, empty as the stand-in gets no segments.
using System.Collections.Generic;
using Object = Java.Lang.Object;

namespace Taldavex.Xamarin.Bindings.AdobeAnalytics.Android
{
    public static class AudienceManager
    {
        private static readonly object _gate = new object();

        public static string Dpid { get; private set; }

        public static string Dpuuid { get; private set; }

        /// <summary>A copy of the visitor profile the SDK holds (segments by name): none here.</summary>
        public static IDictionary<string, Object> VisitorProfile => new Dictionary<string, Object>();

        public static void SetDpidAndDpuuid(string dpid, string dpuuid)
        {
            lock (_gate)
            {
                Dpid = dpid;
                Dpuuid = dpuuid;
            }
        }

        public static void Reset()
        {
            lock (_gate)
            {
                Dpid = null;
                Dpuuid = null;
            }
        }
    }
}
