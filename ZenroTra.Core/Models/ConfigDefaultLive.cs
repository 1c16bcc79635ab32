/*
 * Json mapping of two strings, read from the icon and full keys.
 */
using Newtonsoft.Json;

namespace ZenroTra.Core.Models
{
    public class ConfigDefaultLive
    {
        [JsonProperty("icon")]
        public string Icon;

        [JsonProperty("full")]
        public string Full;
    }
}
