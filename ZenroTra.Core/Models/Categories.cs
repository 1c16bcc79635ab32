/*
 * Json mapping for an object carrying only an id string.
 */
using Newtonsoft.Json;

namespace ZenroTra.Core.Models
{
    public class Categories
    {
        [JsonProperty("id")]
        public string Id;
    }
}
