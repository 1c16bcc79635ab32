namespace Taldavex.Xamarin.Plugins.AdobeAnalytics.Abstractions
{
    /// <summary>
    /// Privacy status of the analytics SDK, independent of the platform SDK's own type.
    /// </summary>
    public enum PrivacyStatus
    {
        Unknown,
        OptIn,
        OptOut
    }
}
