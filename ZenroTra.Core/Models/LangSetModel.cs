/*
 * Json mapping for language text settings: one label string, a list of full month names and the
 * mdy_fmt date format string.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZenroTra.Core.Models
{
    public class LangSetModel
    {
        [JsonProperty("radio_news_ondemand")]
        public string RadioNewsOndemand { get; set; }


        [JsonProperty("month_full")]
        public List<string> MonthFull;

        [JsonProperty("mdy_fmt")]
        public string DayFormat;
    }
}
