/*
 * Checks the analytics plugin's Android side against the SDK binding, whose state (Analytics.Hits,
 * Config.PrivacyStatus, Config.Clock) is static and kept between tests. Tracked dictionaries must
 * reach the SDK as Java boxed values. Privacy status must map both ways between the plugin enum
 * and the SDK's status objects. Timed actions must merge their data and report in-app and total
 * durations to the end callback. Each test notes Analytics.Hits.Count before acting and looks only
 * at the hits after that mark.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Taldavex.Xamarin.Bindings.AdobeAnalytics.Android;
using Taldavex.Xamarin.Plugins.AdobeAnalytics;
using Taldavex.Xamarin.Plugins.AdobeAnalytics.Abstractions;
using Xunit;

namespace ZenroTra.Adobe.Tests
{
    // The SDK stand-in is static, so these share one class and run one after another.
    public class AdobeMobileTests
    {
        /// <summary>
        /// Every access returns the plugin's current instance, so all tests drive the same object
        /// and the same SDK state.
        /// </summary>
        private static IAdobeMobile Adobe => CrossAdobeMobile.Current;

        // A long is none of the mapped types, so it crosses as its text.
        private static Dictionary<string, object> Data() => new Dictionary<string, object>
        {
            ["s"] = "text", ["i"] = 3, ["f"] = 1.5f, ["d"] = 2.25, ["l"] = 5L
        };

        [Theory]
        [InlineData(Analytics.HitKind.State)]
        [InlineData(Analytics.HitKind.Action)]
        public void TrackedDataReachesTheSdkAsJavaValues(Analytics.HitKind kind)
        {
            // PrivacyStatusMapsBothWays can leave the status OptOut or Unknown, so each tracking
            // test sets OptIn itself.
            Adobe.PrivacyStatus = PrivacyStatus.OptIn;
            var before = Analytics.Hits.Count;

            if (kind == Analytics.HitKind.State)
                Adobe.TrackState("top", Data());
            else
                Adobe.TrackAction("play", Data());

            // Hits from earlier tests stay in the list: skipping to the mark and calling Single
            // checks that the call added exactly one hit.
            var hit = Analytics.Hits.Skip(before).Single();
            Assert.Equal(kind, hit.Kind);
            Assert.Equal(kind == Analytics.HitKind.State ? "top" : "play", hit.Name);
            // Each value must arrive as the Java type that matches its managed one: string as
            // String, int as Integer, float as Float and double as Double.
            Assert.Equal("text", Assert.IsType<Java.Lang.String>(hit.Data["s"]).ToString());
            Assert.Equal(3, Assert.IsType<Java.Lang.Integer>(hit.Data["i"]).IntValue());
            Assert.Equal(1.5f, Assert.IsType<Java.Lang.Float>(hit.Data["f"]).FloatValue());
            Assert.Equal(2.25, Assert.IsType<Java.Lang.Double>(hit.Data["d"]).DoubleValue());
            Assert.Equal("5", Assert.IsType<Java.Lang.String>(hit.Data["l"]).ToString());
        }

        /// <summary>
        /// Pairs each plugin status with the name of the SDK's static field that holds the matching
        /// status object. nameof keeps the names checked at compile time.
        /// </summary>
        public static TheoryData<PrivacyStatus, string> Statuses => new TheoryData<PrivacyStatus, string>
        {
            { PrivacyStatus.OptIn, nameof(MobilePrivacyStatus.MobilePrivacyStatusOptIn) },
            { PrivacyStatus.OptOut, nameof(MobilePrivacyStatus.MobilePrivacyStatusOptOut) },
            { PrivacyStatus.Unknown, nameof(MobilePrivacyStatus.MobilePrivacyStatusUnknown) },
        };

        [Theory]
        [MemberData(nameof(Statuses))]
        public void PrivacyStatusMapsBothWays(PrivacyStatus status, string sdkField)
        {
            // The SDK statuses are static fields holding objects, so the field is read by
            // reflection with a null target.
            var sdkStatus = (MobilePrivacyStatus)typeof(MobilePrivacyStatus).GetField(sdkField).GetValue(null);

            Adobe.PrivacyStatus = status;
            // Same, not Equal: the setter must hand the SDK its own status object.
            Assert.Same(sdkStatus, Config.PrivacyStatus);

            // Setting the SDK side directly checks the getter's reverse mapping.
            Config.PrivacyStatus = sdkStatus;
            Assert.Equal(status, Adobe.PrivacyStatus);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void TimedActionEndCallsTheBlockBackWithDurationsAndData(bool send)
        {
            Adobe.PrivacyStatus = PrivacyStatus.OptIn;
            var now = new DateTime(2020, 4, 1, 9, 0, 0, DateTimeKind.Utc);
            // The closure reads now each time it is called, so the later AddSeconds calls move the
            // SDK's clock.
            Config.Clock = () => now;
            var before = Analytics.Hits.Count;

            // The start brings s and i and the update brings f, d and l. The end callback must see
            // all five keys.
            Adobe.TrackTimedActionStart("listen", new Dictionary<string, object> { ["s"] = "text", ["i"] = 3 });
            Adobe.TrackTimedActionUpdate("listen", new Dictionary<string, object> { ["f"] = 1.5f, ["d"] = 2.25, ["l"] = 5L });
            now = now.AddSeconds(10);
            AdobeMobileImplementation.OnPauseCalled();
            now = now.AddSeconds(30);
            AdobeMobileImplementation.OnResumeCalled(null);
            now = now.AddSeconds(50);
            Assert.True(Adobe.TrackingTimedActionExists("listen"));

            double inApp = -1, total = -1;
            Dictionary<string, object> data = null;
            // The callback copies what it is given. Its return value decides whether the end sends
            // a hit: one hit named listen when true, none when false.
            Adobe.TrackTimedActionEnd("listen", (a, t, d) => { inApp = a; total = t; data = d; return send; });

            Assert.Equal((60.0, 90.0), (inApp, total));
            // The data comes back as managed values, with the long still as its text.
            Assert.Equal(new object[] { "text", 3, 1.5f, 2.25, "5" }, new[] { "s", "i", "f", "d", "l" }.Select(k => data[k]));
            Assert.False(Adobe.TrackingTimedActionExists("listen"));
            Assert.Equal(send ? 1 : 0, Analytics.Hits.Skip(before).Count(h => h.Name == "listen"));
        }
    }
}
