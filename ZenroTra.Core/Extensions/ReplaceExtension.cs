/*
 * Fills a placeholder in a URL format with the receiver string; for example
 * "a/b".ToUrlReplacePath("base/{path}.json") gives "base/a/b.json", and a null format returns the
 * receiver unchanged.
 */
namespace ZenroTra.Core.Extensions
{
    public static class ReplaceExtension
    {
        static readonly string pathReplace = "{path}";
        static readonly string langReplace = "{lang}";

        public static string ToUrlReplacePath(this string url, string format)
            => format?.Replace(pathReplace, url) ?? url;
        
        public static string ToUrlReplaceLang(this string url, string format)
            => format?.Replace(langReplace, url) ?? url;
    }
}
