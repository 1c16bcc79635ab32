using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZenroTra.Core.Models
{
    /// <summary>
    /// TabListModel
    /// </summary>
    public class TabListModel
    {
        /// <summary>
        /// タブ情報
        /// </summary>
        [JsonProperty("Tab")]
        public List<Tab> Tabs;
    }

    /// <summary>
    /// TabData
    /// </summary>
    public class Tab
    {
        /// <summary>
        /// タブID
        /// </summary>
        [JsonProperty("tab_id")]
        public int TabId;

        /// <summary>
        /// API URL
        /// </summary>
        [JsonProperty("api")]
        public string Api;

        /// <summary>
        /// Web URL
        /// </summary>
        [JsonProperty("url")]
        public string Url;

        /// <summary>
        /// アプリ内遷移を行うURL
        /// </summary>
        [JsonProperty("internal")]
        public string[] Internals;
    }
}
