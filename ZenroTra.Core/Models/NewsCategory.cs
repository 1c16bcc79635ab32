/*
 * Json mapping for a news category object that holds only an id string.
 */
using Newtonsoft.Json;

namespace ZenroTra.Core.Models
{
    public class NewsCategory
    {
        [JsonProperty("id")]
        public string Id;
    }
}
