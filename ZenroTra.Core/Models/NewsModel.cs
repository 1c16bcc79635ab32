/*
 * Maps one news item, wrapped under the JSON key "data", onto auto-properties through
 * Newtonsoft.Json.
 */
using System.Runtime.CompilerServices;
using Newtonsoft.Json;

namespace ZenroTra.Core.Models
{
    public class NewsModel
    {
        /// <summary>
        /// Data is null when the payload has no "data" key.
        /// </summary>
        [JsonProperty("data")]
        public NewsModelData Data { get; set; }
    }

    /// <summary>
    /// ニュースデータ
    /// </summary>
    public class NewsModelData
    {
        //放送日（YYYY/MM/DD） 例："2015/10/24"
        [JsonProperty("onair_date")]
        public string OnairDate { get; set; }

        //配信日時 公開日時UNIXタイム（ミリ秒） 例：1445673600000
        [JsonProperty("public_at")]
        public long PublicAt { get; set; }

        /// <summary>
        /// Audio and Podcast are kept as the raw strings from the payload.
        /// </summary>
        [JsonProperty("audio")]
        public string Audio { get; set; }

        [JsonProperty("podcast")]
        public string Podcast { get; set; }

        //時間（00:00:00） 例："00:01:00"
        [JsonProperty("duration")]
        public string Duration { get; set; }

        /// <summary>
        /// The program ID and language key are also stored as plain strings.
        /// </summary>
        [JsonProperty("program_id")]
        public string ProgramId { get; set; }

        [JsonProperty("lang")]
        public string Lang { get; set; }
    }
}
