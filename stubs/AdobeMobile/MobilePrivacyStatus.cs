// Stands in for the Adobe Mobile SDK's com.adobe.mobile.MobilePrivacyStatus (a Java enum): the three
// privacy states, one instance each, so they compare with ==.
namespace Taldavex.Xamarin.Bindings.AdobeAnalytics.Android
{
    public sealed class MobilePrivacyStatus
    {
        public static readonly MobilePrivacyStatus MobilePrivacyStatusOptIn = new MobilePrivacyStatus("MOBILE_PRIVACY_STATUS_OPT_IN");

        public static readonly MobilePrivacyStatus MobilePrivacyStatusOptOut = new MobilePrivacyStatus("MOBILE_PRIVACY_STATUS_OPT_OUT");

        public static readonly MobilePrivacyStatus MobilePrivacyStatusUnknown = new MobilePrivacyStatus("MOBILE_PRIVACY_STATUS_UNKNOWN");

        private readonly string _name;

        private MobilePrivacyStatus(string name)
        {
            _name = name;
        }

        public override string ToString() => _name;
    }
}
