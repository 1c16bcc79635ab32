/*
 * Json mapping for episodes, where the data object is read as a dictionary from string keys to
 * entries.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZenroTra.Core.Models
{
    public class EpisodeListModel
    {
        /// <summary>
        /// Every entry field, duration included, stays a raw string, and nothing is parsed here.
        /// </summary>
        [JsonProperty("data")]
        public Dictionary<string, EpisodeListData> Values;
    }

    public class EpisodeListData
    {
        [JsonProperty("onair_date")]
        public string OnairDate;
       
        [JsonProperty("public_at")]
        public string PublicAt;
       
        [JsonProperty("audio")]
        public string Audio;
       
        [JsonProperty("duration")]
        public string Duration;
       
        [JsonProperty("lang")]
        public string lang;
    }
}
