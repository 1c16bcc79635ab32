/*
 * Json mapping for a broadcast schedule, nested as model, then data with its language, then a list
 * of schedule slots, the programs in each slot and the corners in each program. Slots also carry
 * channel information and a program id. Start and end times stay raw longs and are not converted
 * here.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZenroTra.Core.Models
{
    public class ScheduleModel
    {
        [JsonProperty("data")]
        public ScheduleData Data;
    }

    public class ScheduleData
    {
        [JsonProperty("lang")]
        public string Lang;

        [JsonProperty("schedule")]
        public List<Schedule> Schedules;
    }

    public class Schedule
    {
        [JsonProperty("start_time")]
        public long StartTime;

        [JsonProperty("end_time")]
        public long EndTime;

        /// <summary>
        /// Ondemand flags exist at both slot and program level; an absent key reads as false.
        /// </summary>
        [JsonProperty("ondemand")]
        public bool Ondemand;

        [JsonProperty("broadcast_date")]
        public string BroadcastDate;

        [JsonProperty("channel")]
        public ScheduleChannel Channel;

        [JsonProperty("program_id")]
        public string ProgramId;

        [JsonProperty("programs")]
        public List<ScheduleProgram> Programs;
    }

    /// <summary>
    /// Line is a string while Out and In are ints; absent numbers read as 0.
    /// </summary>
    public class ScheduleChannel
    {
        [JsonProperty("line")]
        public string Line;

        [JsonProperty("out")]
        public int Out;

        [JsonProperty("in")]
        public int In;
    }

    public class ScheduleProgram
    {
        [JsonProperty("category")]
        public string Category;

        [JsonProperty("start_time")]
        public long StartTime;

        [JsonProperty("end_time")]
        public long EndTime;

        [JsonProperty("ondemand")]
        public bool Ondemand;

        [JsonProperty("corner")]
        public List<ScheduleCorner> Corner;
    }

    public class ScheduleCorner
    {
        [JsonProperty("program_id")]
        public string ProgramId;

        [JsonProperty("id")]
        public string Id;

        [JsonProperty("program_slag")]
        public string ProgramSlag;

        [JsonProperty("title")]
        public string Title;

        [JsonProperty("subtitle")]
        public string SubTitle;

        [JsonProperty("description")]
        public string Description;

        /// <summary>
        /// A single Thumbnails object here, whereas ProgramListData holds a list of them.
        /// </summary>
        [JsonProperty("thumbnails")]
        public Thumbnails Thumbnails;

        [JsonProperty("categories")]
        public List<Categories> Categories;

        /// <summary>
        /// Typed as NewsCategory and LifeCategory, unlike ProgramListData, which uses Categories;
        /// all three read only id.
        /// </summary>
        [JsonProperty("news_category")]
        public List<NewsCategory> NewsCategory;

        [JsonProperty("life_category")]
        public List<LifeCategory> LifeCategory;

        [JsonProperty("url_external")]
        public string UrlExternal;

        /// <summary>
        /// A string here, while ProgramListData.OnairNo is an int.
        /// </summary>
        [JsonProperty("onair_no")]
        public string OnairNo;
    }

    /// <summary>
    /// Image variants by size plus a caption, all strings, shared by ProgramListData and
    /// ScheduleCorner.
    /// </summary>
    public class Thumbnails
    {
        [JsonProperty("origin")]
        public string Origin;

        [JsonProperty("large")]
        public string Large;

        [JsonProperty("middle")]
        public string Middle;

        [JsonProperty("small")]
        public string Small;

        [JsonProperty("min")]
        public string Min;

        [JsonProperty("caption")]
        public string Caption;
    }
}
