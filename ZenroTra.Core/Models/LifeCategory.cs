/*
 * Json mapping for a life category object that holds only an id string.
 */
using Newtonsoft.Json;

namespace ZenroTra.Core.Models
{
    public class LifeCategory
    {
        [JsonProperty("id")]
        public string Id;
    }
}
