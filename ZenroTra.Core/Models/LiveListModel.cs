using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZenroTra.Core.Models
{
    /// <summary>
    /// Root of the live schedule feed; everything sits under "data".
    /// </summary>
    public class LiveListModel
    {
        /// <summary>
        /// ライブ番組一覧
        /// </summary>
        [JsonProperty("data")]
        public LiveListData Data;
    }

    /// <summary>
    /// LiveListデータ
    /// </summary>
    public class LiveListData
    {
        /// <summary>
        /// 言語
        /// </summary>
        [JsonProperty("lang")]
        public string Lang;

        /// <summary>
        /// ライブスケジュール一覧
        /// </summary>
        [JsonProperty("schedule")]
        public List<LiveSchedule> Schedules;
    }

    /// <summary>
    /// LiveSchedule
    /// </summary>
    public class LiveSchedule
    {
        /// <summary>
        /// 開始時間
        /// </summary>
        [JsonProperty("start_time")]
        public long StartTime;

        /// <summary>
        /// 終了時間
        /// </summary>
        [JsonProperty("end_time")]
        public long EndTime;

        /// <summary>
        /// オンデマンドがあるかどうか
        /// </summary>
        [JsonProperty("ondemand")]
        public bool Ondemand;

        /// <summary>
        /// 放送日
        /// </summary>
        [JsonProperty("broadcast_date")]
        public string BroadcastDate;

        /// <summary>
        /// 配信情報
        /// </summary>
        [JsonProperty("channel")]
        public LiveScheduleChannel Channel;

        /// <summary>
        /// Program ID
        /// </summary>
        [JsonProperty("program_id")]
        public string ProgramId;

        /// <summary>
        /// Programs
        /// </summary>
        [JsonProperty("programs")]
        public List<LiveScheduleProgram> Programs;
    }

    /// <summary>
    /// LiveScheduleChannel
    /// </summary>
    public class LiveScheduleChannel
    {
        /// <summary>
        /// Line
        /// </summary>
        [JsonProperty("line")]
        public string Line;

        /// <summary>
        /// Outチャンネル（プログラムIDキー）
        /// </summary>
        [JsonProperty("out")]
        public int Out;

        /// <summary>
        /// Inチャンネル
        /// </summary>
        [JsonProperty("in")]
        public int In;
    }

    /// <summary>
    /// Live番組
    /// </summary>
    public class LiveScheduleProgram
    {
        /// <summary>
        /// Category
        /// </summary>
        [JsonProperty("category")]
        public string Category;

        /// <summary>
        /// 開始時間
        /// </summary>
        [JsonProperty("start_time")]
        public long StartTime;

        /// <summary>
        /// 終了時間
        /// </summary>
        [JsonProperty("end_time")]
        public long EndTime;

        /// <summary>
        /// オンデマンドがあるかどうか
        /// </summary>
        [JsonProperty("ondemand")]
        public bool Ondemand;

        /// <summary>
        /// Corners
        /// </summary>
        [JsonProperty("corner")]
        public List<LiveScheduleCorner> Corners;
    }

    /// <summary>
    /// LiveScheduleCorner
    /// </summary>
    public class LiveScheduleCorner
    {
        /// <summary>
        /// Program ID
        /// </summary>
        [JsonProperty("program_id")]
        public string ProgramId;

        /// <summary>
        /// ID
        /// </summary>
        [JsonProperty("id")]
        public string Id;

        /// <summary>
        /// Program slag
        /// </summary>
        [JsonProperty("program_slag")]
        public string ProgramSlag;

        /// <summary>
        /// Title
        /// </summary>
        [JsonProperty("title")]
        public string Title;

        /// <summary>
        /// SubTitle
        /// </summary>
        [JsonProperty("subtitle")]
        public string SubTitle;

        /// <summary>
        /// Description
        /// </summary>
        [JsonProperty("description")]
        public string Description;

        /// <summary>
        /// サムネイル
        /// </summary>
        [JsonProperty("thumbnails")]
        public Thumbnails Thumbnails;

        /// <summary>
        /// カテゴリ
        /// </summary>
        [JsonProperty("categories")]
        public List<Categories> Categories;

        /// <summary>
        /// ニュースカテゴリ
        /// </summary>
        [JsonProperty("news_category")]
        public List<NewsCategory> NewsCategories;

        /// <summary>
        /// ライフカテゴリ
        /// </summary>
        [JsonProperty("life_category")]
        public List<LifeCategory> LifeCategories;

        /// <summary>
        /// External URL
        /// </summary>
        [JsonProperty("url_external")]
        public string UrlExternal;

        /// <summary>
        /// 放送回数
        /// </summary>
        [JsonProperty("onair_no")]
        public string OnairNo;
    }
}
