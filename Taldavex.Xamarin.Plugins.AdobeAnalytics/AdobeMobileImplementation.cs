/*
 * Adapts the portable IAdobeMobile interface to the Android Adobe Mobile binding by forwarding
 * each call to the binding's static Analytics, AudienceManager, Config or Target classes. Before
 * .NET dictionaries reach the binding, ToJavaDictionary converts them; Java maps coming back are
 * converted with ToNetDictionary. The instance has no fields, and its properties read and write
 * the binding's static state directly. The lifecycle hooks are static, so callers reach them on
 * this class rather than through the instance returned by CrossAdobeMobile.Current.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Android.App;
using Taldavex.Xamarin.Bindings.AdobeAnalytics.Android;
using Java.Lang;

using Object = Java.Lang.Object;
using Boolean = Java.Lang.Boolean;
using ITimedActionBlock = Taldavex.Xamarin.Bindings.AdobeAnalytics.Android.Analytics.ITimedActionBlock;
using AndroidAnalytics = Taldavex.Xamarin.Bindings.AdobeAnalytics.Android.Analytics;
using AndroidAudienceManager = Taldavex.Xamarin.Bindings.AdobeAnalytics.Android.AudienceManager;
using AndroidConfig = Taldavex.Xamarin.Bindings.AdobeAnalytics.Android.Config;
using AndroidMobilePrivacyStatus = Taldavex.Xamarin.Bindings.AdobeAnalytics.Android.MobilePrivacyStatus;
using AndroidTarget = Taldavex.Xamarin.Bindings.AdobeAnalytics.Android.Target;
using PortablePrivacyStatus = Taldavex.Xamarin.Plugins.AdobeAnalytics.Abstractions.PrivacyStatus;

namespace Taldavex.Xamarin.Plugins.AdobeAnalytics
{
    public class AdobeMobileImplementation : Abstractions.IAdobeMobile
    {
        public AdobeMobileImplementation()
        {
        }

        /// <summary>
        /// Passes the stream straight to Config.OverrideConfigStream; nothing is read from it or
        /// disposed here.
        /// </summary>
        public static void OverrideConfigStream(Stream stream)
        {
            AndroidConfig.OverrideConfigStream(stream);
        }

        public static void OnCreateCalled()
        {
            // Gives the binding the application-wide context from Application.Context rather than
            // an Activity.
            AndroidConfig.SetContext(Application.Context);
        }

        /// <summary>
        /// Forwards the resumed activity to Config.CollectLifecycleData; OnPauseCalled is the
        /// matching call that pauses collection.
        /// </summary>
        public static void OnResumeCalled(Activity activity)
        {
            AndroidConfig.CollectLifecycleData(activity);
        }

        public static void OnPauseCalled()
        {
            AndroidConfig.PauseCollectingLifecycleData();
        }

        public void AudienceReset()
        {
            AndroidAudienceManager.Reset();
        }

        public void AudienceSetDpid(string dpid, string dpuuid)
        {
            AndroidAudienceManager.SetDpidAndDpuuid(dpid, dpuuid);
        }

        /// <summary>
        /// This Android implementation does not support this call: it throws NotSupportedException
        /// and never invokes the callback.
        /// </summary>
        public void AudienceSignalWithData(Dictionary<string, object> data, Action<Dictionary<string, object>> callback)
        {
            throw new NotSupportedException();
        }

        public void TargetClearCookies()
        {
            AndroidTarget.ClearCookies();
        }

        public void TrackAction(string action, Dictionary<string, object> data)
        {
            // data must not be null, because ToJavaDictionary enumerates it; each value is wrapped
            // as a Java object first, e.g. an int 3 becomes a java.lang.Integer.
            AndroidAnalytics.TrackAction(action, data.ToJavaDictionary());
        }

        public void TrackingClearQueue()
        {
            AndroidAnalytics.ClearQueue();
        }

        public void TrackingSendQueuedHits()
        {
            AndroidAnalytics.SendQueuedHits();
        }

        public bool TrackingTimedActionExists(string action)
        {
            return AndroidAnalytics.TrackingTimedActionExists(action);
        }

        public void TrackState(string state, Dictionary<string, object> data)
        {
            AndroidAnalytics.TrackState(state, data.ToJavaDictionary());
        }

        public void TrackTimedActionEnd(string action, Func<double, double, Dictionary<string, object>, bool> block)
        {
            // The delegate is wrapped in TimedActionBlock so the Java side can call it back
            // through ITimedActionBlock.
            AndroidAnalytics.TrackTimedActionEnd(action, new TimedActionBlock(block));
        }

        public void TrackTimedActionStart(string action, Dictionary<string, object> data)
        {
            AndroidAnalytics.TrackTimedActionStart(action, data.ToJavaDictionary());
        }

        public void TrackTimedActionUpdate(string action, Dictionary<string, object> data)
        {
            AndroidAnalytics.TrackTimedActionUpdate(action, data.ToJavaDictionary());
        }

        public string AudienceDpid => AndroidAudienceManager.Dpid;

        public string AudienceDpuuid => AndroidAudienceManager.Dpuuid;

        /// <summary>
        /// Converts the binding's Java-valued profile map so callers see int, float, double or
        /// string values.
        /// </summary>
        public Dictionary<string, object> AudienceVisitorProfile => AndroidAudienceManager.VisitorProfile.ToNetDictionary();

        public bool DebugLogging
        {
            // The binding exposes a Java Boolean, so the getter unwraps it with BooleanValue and
            // the setter boxes the bool in a new Boolean.
            get { return AndroidConfig.DebugLogging.BooleanValue(); }
            set { AndroidConfig.DebugLogging = new Boolean(value); }
        }

        public PortablePrivacyStatus PrivacyStatus
        {
            get
            {
                // Any binding status other than opt-in or opt-out, including
                // MobilePrivacyStatusUnknown, reads back as Unknown.
                if (AndroidConfig.PrivacyStatus == AndroidMobilePrivacyStatus.MobilePrivacyStatusOptIn)
                    return PortablePrivacyStatus.OptIn;
                if (AndroidConfig.PrivacyStatus == AndroidMobilePrivacyStatus.MobilePrivacyStatusOptOut)
                    return PortablePrivacyStatus.OptOut;
                return PortablePrivacyStatus.Unknown;
            }
            set
            {
                // A value outside the three named members matches no case, so the binding's status
                // is left unchanged.
                switch (value)
                {
                    case PortablePrivacyStatus.Unknown:
                        AndroidConfig.PrivacyStatus = AndroidMobilePrivacyStatus.MobilePrivacyStatusUnknown;
                        break;
                    case PortablePrivacyStatus.OptIn:
                        AndroidConfig.PrivacyStatus = AndroidMobilePrivacyStatus.MobilePrivacyStatusOptIn;
                        break;
                    case PortablePrivacyStatus.OptOut:
                        AndroidConfig.PrivacyStatus = AndroidMobilePrivacyStatus.MobilePrivacyStatusOptOut;
                        break;
                }
            }
        }

        /// <summary>
        /// The binding's queue size is cast to uint to fit the portable interface.
        /// </summary>
        public uint TrackingGetQueueSize => (uint)AndroidAnalytics.QueueSize;

        public string TrackingIdentifier => AndroidAnalytics.TrackingIdentifier;

        public string UserIdentifier
        {
            get { return AndroidConfig.UserIdentifier; }
            set { AndroidConfig.UserIdentifier = value; }
        }

        public string Version => AndroidConfig.Version;

        /// <summary>
        /// Derives from Java.Lang.Object so an instance can cross into Java as an implementation of
        /// the binding's ITimedActionBlock interface.
        /// </summary>
        private class TimedActionBlock : Object, ITimedActionBlock
        {
            private readonly Func<double, double, Dictionary<string, object>, bool> _func;

            public TimedActionBlock(Func<double, double, Dictionary<string, object>, bool> func)
            {
                _func = func;
            }

            public Object Call(long p0, long p1, IDictionary<string, Object> p2)
            {
                // The two long arguments widen implicitly to double, so 5 and 12 reach the
                // delegate as 5.0 and 12.0. The Java map is converted with ToNetDictionary. The
                // bool result is boxed in a Java Boolean because Call must return a Java Object.
                return new Boolean(_func(p0, p1, p2.ToNetDictionary()));
            }
        }
    }
}
