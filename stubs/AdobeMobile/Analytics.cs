// Stands in for the Adobe Mobile SDK's com.adobe.mobile.Analytics: tracks states and actions with
// their context data, times actions (start, update, end with the app's block called back with the
// in-app and total seconds), holds hits in its queue while the privacy status is unknown, and keeps
// every hit it sends in Hits, so a run can read what was tracked.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Boolean = Java.Lang.Boolean;
using Object = Java.Lang.Object;

namespace Taldavex.Xamarin.Bindings.AdobeAnalytics.Android
{
    public static class Analytics
    {
        /// <summary>The SDK's callback at the end of a timed action; a Java Boolean false keeps the hit from being sent.</summary>
        public interface ITimedActionBlock : IJavaObject
        {
            Object Call(long inAppDuration, long totalDuration, IDictionary<string, Object> contextData);
        }

        public enum HitKind
        {
            State,
            Action
        }

        /// <summary>One tracked state or action with the context data it carried.</summary>
        public sealed class Hit
        {
            internal Hit(HitKind kind, string name, IDictionary<string, Object> data)
            {
                Kind = kind;
                Name = name;
                Data = data;
            }

            public HitKind Kind { get; }

            public string Name { get; }

            public IDictionary<string, Object> Data { get; }

            public override string ToString() => Kind + " " + Name + " {" + string.Join(", ", Data.Select(kv => kv.Key + "=" + kv.Value)) + "}";
        }

        private sealed class TimedAction
        {
            public DateTime Start;
            public long BackgroundAtStart;
            public Dictionary<string, Object> Data;
        }

        private static readonly object _gate = new object();
        private static readonly List<Hit> _queue = new List<Hit>();
        private static readonly List<Hit> _hits = new List<Hit>();
        private static readonly Dictionary<string, TimedAction> _timedActions = new Dictionary<string, TimedAction>();
        private static readonly Lazy<string> _trackingIdentifier = new Lazy<string>(() =>
        {
            var hex = Guid.NewGuid().ToString("N").ToUpperInvariant();
            return hex.Substring(0, 16) + "-" + hex.Substring(16);
        });

        /// <summary>A copy of every hit the SDK has sent, oldest first.</summary>
        public static IReadOnlyList<Hit> Hits
        {
            get { lock (_gate) return _hits.ToList(); }
        }

        public static long QueueSize
        {
            get { lock (_gate) return _queue.Count; }
        }

        /// <summary>The analytics id of this install, made on first use.</summary>
        public static string TrackingIdentifier => _trackingIdentifier.Value;

        public static void TrackState(string state, IDictionary<string, Object> contextData)
        {
            Track(new Hit(HitKind.State, state, Copy(contextData)));
        }

        public static void TrackAction(string action, IDictionary<string, Object> contextData)
        {
            Track(new Hit(HitKind.Action, action, Copy(contextData)));
        }

        public static void TrackTimedActionStart(string action, IDictionary<string, Object> contextData)
        {
            var now = Config.Clock();
            lock (_gate)
                _timedActions[action] = new TimedAction { Start = now, BackgroundAtStart = Config.BackgroundMillis(now), Data = Copy(contextData) };
        }

        /// <summary>Adds the data to a running timed action's; an action not started is left alone.</summary>
        public static void TrackTimedActionUpdate(string action, IDictionary<string, Object> contextData)
        {
            lock (_gate)
            {
                if (!_timedActions.TryGetValue(action, out var timed) || contextData == null)
                    return;
                foreach (var kv in contextData)
                    timed.Data[kv.Key] = kv.Value;
            }
        }

        public static bool TrackingTimedActionExists(string action)
        {
            lock (_gate)
                return _timedActions.ContainsKey(action);
        }

        /// <summary>
        /// Ends the timed action: the block (when given) gets the whole seconds spent in the app and in
        /// all, and the action's data, which it may change; the action is then tracked with that data
        /// unless the block answered false.
        /// </summary>
        public static void TrackTimedActionEnd(string action, ITimedActionBlock block)
        {
            TimedAction timed;
            var now = Config.Clock();
            lock (_gate)
            {
                if (!_timedActions.TryGetValue(action, out timed))
                    return;
                _timedActions.Remove(action);
            }

            var totalMillis = (long)(now - timed.Start).TotalMilliseconds;
            var inAppMillis = totalMillis - (Config.BackgroundMillis(now) - timed.BackgroundAtStart);
            if (block != null && block.Call(inAppMillis / 1000, totalMillis / 1000, timed.Data) is Boolean send && !send.BooleanValue())
                return;
            Track(new Hit(HitKind.Action, action, timed.Data));
        }

        public static void SendQueuedHits()
        {
            if (Config.PrivacyStatus == MobilePrivacyStatus.MobilePrivacyStatusOptIn)
                Flush();
        }

        public static void ClearQueue()
        {
            lock (_gate)
                _queue.Clear();
        }

        internal static void PrivacyStatusChanged(MobilePrivacyStatus status)
        {
            if (status == MobilePrivacyStatus.MobilePrivacyStatusOptIn)
                Flush();
            else if (status == MobilePrivacyStatus.MobilePrivacyStatusOptOut)
                ClearQueue();
        }

        /// <summary>Opted in, the hit is sent; unknown, it waits in the queue; opted out, it is dropped.</summary>
        private static void Track(Hit hit)
        {
            var status = Config.PrivacyStatus;
            if (status == MobilePrivacyStatus.MobilePrivacyStatusOptOut)
                return;
            lock (_gate)
            {
                _queue.Add(hit);
                if (status == MobilePrivacyStatus.MobilePrivacyStatusUnknown)
                    return;
            }
            Flush();
        }

        private static void Flush()
        {
            lock (_gate)
            {
                _hits.AddRange(_queue);
                _queue.Clear();
            }
        }

        private static Dictionary<string, Object> Copy(IDictionary<string, Object> contextData)
        {
            return contextData == null ? new Dictionary<string, Object>() : new Dictionary<string, Object>(contextData);
        }
    }
}
