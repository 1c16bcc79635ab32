/*
 * Declares a platform-neutral contract for analytics. It covers tracking states and actions with
 * context dictionaries, timed actions, a queue of hits that can be sent or cleared, and audience
 * identifiers and signals answered through a callback. It also exposes settings such as privacy
 * status and debug logging, using its own PrivacyStatus enum so callers need no platform type.
 */
using System;
using System.Collections.Generic;

namespace Taldavex.Xamarin.Plugins.AdobeAnalytics.Abstractions
{
    /// <summary>
    /// Cross platform interface of the Adobe Mobile analytics SDK.
    /// </summary>
    public interface IAdobeMobile
    {
        void AudienceReset();

        void AudienceSetDpid(string dpid, string dpuuid);

        void AudienceSignalWithData(Dictionary<string, object> data, Action<Dictionary<string, object>> callback);

        void TargetClearCookies();

        void TrackAction(string action, Dictionary<string, object> data);

        void TrackingClearQueue();

        void TrackingSendQueuedHits();

        bool TrackingTimedActionExists(string action);

        void TrackState(string state, Dictionary<string, object> data);

        void TrackTimedActionEnd(string action, Func<double, double, Dictionary<string, object>, bool> block);

        /// <summary>
        /// Start, update and end of a timed action are tied together only by the same action
        /// string, which TrackingTimedActionExists can test before an update or end.
        /// </summary>
        void TrackTimedActionStart(string action, Dictionary<string, object> data);

        void TrackTimedActionUpdate(string action, Dictionary<string, object> data);

        string AudienceDpid { get; }

        string AudienceDpuuid { get; }

        Dictionary<string, object> AudienceVisitorProfile { get; }

        bool DebugLogging { get; set; }

        PrivacyStatus PrivacyStatus { get; set; }

        uint TrackingGetQueueSize { get; }

        string TrackingIdentifier { get; }

        string UserIdentifier { get; set; }

        string Version { get; }
    }
}
