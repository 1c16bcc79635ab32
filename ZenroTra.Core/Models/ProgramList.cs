/*
 * Json mapping for the program list: the data array becomes a list of entries, each with ids,
 * texts, thumbnails, category lists and nested audio information. ProgramDataStore turns each
 * entry into one display item.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZenroTra.Core.Models
{
    public class ProgramListModel
    {
        [JsonProperty("data")]
        public List<ProgramListData> datas;
    }

    public class ProgramListData
    {
        [JsonProperty("rod_seq")]
        public string RodSeq;

        [JsonProperty("program_id")]
        public string ProgramId;

        [JsonProperty("id")]
        public string Id;

        [JsonProperty("public_id")]
        public string PublicId;

        [JsonProperty("lang")]
        public string Lang;

        [JsonProperty("program_slag")]
        public string ProgramSlag;

        [JsonProperty("thumbnails")]
        public List<Thumbnails> Thumbnails;

        [JsonProperty("title")]
        public string Title;

        [JsonProperty("subtitle")]
        public string SubTitle;

        [JsonProperty("categories")]
        public List<Categories> Categories;

        /// <summary>
        /// Both category lists reuse the id-only Categories type, which has the same shape as
        /// NewsCategory and LifeCategory.
        /// </summary>
        [JsonProperty("news_category")]
        public List<Categories> NewsCategory;

        [JsonProperty("life_category")]
        public List<Categories> LifeCategory;

        [JsonProperty("description")]
        public string Description;

        [JsonProperty("created_at")]
        public string CreatedAt;

        [JsonProperty("updated_at")]
        public string UpdatedAt;

        [JsonProperty("public_at")]
        public string PublicAt;

        [JsonProperty("url_external")]
        public string UrlExternal;

        /// <summary>
        /// An int here but a string in ScheduleCorner; an absent key leaves 0.
        /// </summary>
        [JsonProperty("onair_no")]
        public int OnairNo;

        [JsonProperty("onair_date")]
        public string OnairDate;

        [JsonProperty("audio_info")]
        public AudioModel AudioInfo;
    }

    public class AudioModel
    {
        [JsonProperty("onair_date")]
        public string OnairDate;

        /// <summary>
        /// A long here, while PublicAt in ProgramListData and EpisodeListData is a string.
        /// </summary>
        [JsonProperty("public_at")]
        public long PublicAt;

        [JsonProperty("audio")]
        public string Audio;

        [JsonProperty("duration")]
        public string Duration;

        [JsonProperty("lang")]
        public string Lang;
    }
}
