using System.Collections.Generic;
using Xamarin.Forms.Xaml;

namespace ZenroTra.Core.Extensions
{
    public static class DateTimeExtension
    {
        static readonly List<string> engMonths =
            new List<string>
            {
                "Jan.",
                "Feb.",
                "March",
                "April",
                "May",
                "June",
                "July",
                "Aug.",
                "Sept.",
                "Oct.",
                "Nov.",
                "Dec."
            };

        /// <summary>
        /// Month number 1 to 12 mapped through the loaded language set, e.g. 3 gives MonthFull[2].
        /// Returns empty if out of range or not loaded.
        /// </summary>
        public static string LocalizeMonth(this int month)
        {
            var months = JsonDataStore.LangSetModel?.MonthFull;
            if (months != null && 0 < month && 13 > month && months.Count >= month)
            {
                return months[month - 1];
            }
            return string.Empty;
        }

        /// <summary>
        /// Fixed English month label, e.g. 9 gives "Sept."; returns empty outside 1 to 12.
        /// </summary>
        public static string EnglishizationMonth(this int month)
        {
            if (0 < month && 13 > month && engMonths.Count >= month)
            {
                return engMonths[month - 1];
            }
            return string.Empty;
        }
    }
}
