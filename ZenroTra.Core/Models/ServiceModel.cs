using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZenroTra.Core.Models
{
    /// <summary>
    /// Root of the service-status feed.
    /// </summary>
    public class ServiceModel
    {
        /// <summary>
        /// サービス情報
        /// </summary>
        [JsonProperty("service")]
        public Service Service;

        /// <summary>
        /// Explanation text for each status code; the status here is a string, while in Statuses it
        /// is an int.
        /// </summary>
        [JsonProperty("statusexplanation")]
        public List<StatusExplanation> StatusExplanation;

        /// <summary>
        /// Statuses
        /// </summary>
        [JsonProperty("statuses")]
        public List<ServiceStatuses> Statuses;
    }

    /// <summary>
    /// Service
    /// </summary>
    public class Service
    {
        /// <summary>
        /// ステータス
        /// </summary>
        [JsonProperty("status")]
        public int Status;
    }

    /// <summary>
    /// StatusExplanation
    /// </summary>
    public class StatusExplanation
    {
        /// <summary>
        /// ステータス
        /// </summary>
        [JsonProperty("status")]
        public string Status;

        /// <summary>
        /// 説明
        /// </summary>
        [JsonProperty("means")]
        public string Means;
    }


    /// <summary>
    /// Statuses
    /// </summary>
    public class ServiceStatuses
    {
        /// <summary>
        /// ステータス
        /// </summary>
        [JsonProperty("status")]
        public int Status;

        /// <summary>
        /// 影響しているサーバー名
        /// </summary>
        [JsonProperty("name")]
        public string Name;

        /// <summary>
        /// メッセージ
        /// </summary>
        [JsonProperty("message")]
        public string Message;
    }
}
