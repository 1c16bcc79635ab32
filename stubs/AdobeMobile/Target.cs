// Stands in for the Adobe Mobile SDK's com.adobe.mobile.Target: ClearCookies, which throws away the
// Target cookies; the stand-in gets none, so there is nothing to throw away.
namespace Taldavex.Xamarin.Bindings.AdobeAnalytics.Android
{
    public static class Target
    {
        public static void ClearCookies()
        {
        }
    }
}
