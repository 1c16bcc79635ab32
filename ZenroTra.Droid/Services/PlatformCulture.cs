namespace ZenroTra.Droid.Services
{
    /// <summary>
    /// A platform culture name split at its first hyphen, e.g. "gsw-CH" gives the language "gsw".
    /// </summary>
    public class PlatformCulture
    {
        public string LanguageCode { get; private set; }

        public PlatformCulture(string platformCultureString)
        {
            // A name without a hyphen is a language code by itself.
            LanguageCode = platformCultureString.Split('-')[0];
        }
    }
}
