/*
 * Json mapping for a list of notices under the notice key, each with id, expiry, time and message
 * strings.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System;

namespace ZenroTra.Core.Models
{
    public class NoticeModel
    {
        [JsonProperty("notice")]
        public List<NoticeModelData> Notices { get; set; }
    }

    public class NoticeModelData
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// Parsed again on every read, using the current culture; a null Id throws
        /// ArgumentNullException and non-numeric text throws FormatException.
        /// </summary>
        [JsonIgnore]
        public double IdCastDouble => double.Parse(Id);

        [JsonProperty("expire_time")]
        public string ExpireTime { get; set; }

        [JsonProperty("date_time")]
        public string DateTime { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }
    }
}
