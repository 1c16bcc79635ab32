/*
 * Json mapping for an object with a url string and two string arrays, internal and listen.
 */
using Newtonsoft.Json;

namespace ZenroTra.Core.Models
{
    public class AppNewsWeb
    {
        [JsonProperty("url")]
        public string Url;

        [JsonProperty("internal")]
        public string[] Internals;

        [JsonProperty("listen")]
        public string[] Listens;
    }
}
