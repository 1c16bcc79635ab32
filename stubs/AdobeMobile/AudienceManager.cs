// Stands in for the Adobe Mobile SDK's com.adobe.mobile.AudienceManager: the data provider id pair and
// the visitor profile it keeps; Reset forgets both.
using System.Collections.Generic;
using Object = Java.Lang.Object;

namespace Taldavex.Xamarin.Bindings.AdobeAnalytics.Android
{
    public static class AudienceManager
    {
        private static readonly object _gate = new object();
        private static Dictionary<string, Object> _visitorProfile = new Dictionary<string, Object>();

        public static string Dpid { get; private set; }

        public static string Dpuuid { get; private set; }

        /// <summary>A copy of the visitor profile the SDK holds (segments by name).</summary>
        public static IDictionary<string, Object> VisitorProfile
        {
            get { lock (_gate) return new Dictionary<string, Object>(_visitorProfile); }
        }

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
                _visitorProfile = new Dictionary<string, Object>();
            }
        }
    }
}
