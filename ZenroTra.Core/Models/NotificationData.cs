/*
 * NotificationDataForFile holds a scheduled notification as raw strings, and its protected setters
 * let only derived types fill them. NotificationData adds the parsed local start and end times, a
 * language object, and a hash used to spot duplicates. It can be built from raw strings or from a
 * LiveContents. Both constructors store StartTime and EndTime as millisecond offsets from
 * Constants.BaseDateTime.
 */
using System;
using ZenroTra.Core.ApplicationObjects;
using ZenroTra.Core.Services;
using Reactive.Bindings;

namespace ZenroTra.Core.Models
{
    public class NotificationDataForFile
    {
        /// <summary>
        /// 言語キー
        /// </summary>
        public string LangKey { get; protected set; }
        /// <summary>
        /// 言語値
        /// </summary>
        public string LangValue { get; protected set; }

        /// <summary>
        /// 開始時間（msec）
        /// </summary>
        public string StartTime { get; protected set; }

        /// <summary>
        /// 終了時間（msec）
        /// </summary>
        public string EndTime { get; protected set; }

        /// <summary>
        /// タイトル
        /// </summary>
        public string Title { get; protected set; }

        /// <summary>
        /// サブタイトル
        /// </summary>
        public string SubTitle { get; protected set; }

        /// <summary>
        /// URL
        /// </summary>
        public string Url { get; protected set; }

        /// <summary>
        /// プログラムID
        /// </summary>
        public string ProgramId { get; protected set; }
    }

    /// <summary>
    /// HashCode uses only LangKey and StartTime, so two notifications for the same language and
    /// start time count as duplicates even if their titles differ.
    /// </summary>
    public class NotificationData : NotificationDataForFile
    {
        /// <summary>
        /// 言語
        /// </summary>
        public SupportLanguage SupportLanguage => new SupportLanguage(new System.Collections.Generic.KeyValuePair<string, string>(LangKey, LangValue));

        /// <summary>
        /// 開始日時
        /// </summary>
        public DateTimeOffset StartDateTime { get; }

        /// <summary>
        /// 終了日時
        /// </summary>
        public DateTimeOffset EndDateTime { get; }

        /// <summary>
        /// Hash値（LangKey + StartTime）
        /// すでに同じ情報があるかどうかのチェックはこのHash値を使う。
        /// </summary>
        public int HashCode => (LangKey + StartTime).GetHashCode();

        /// <summary>
        /// 放送時間が終了しているかどうか
        /// </summary>
        public bool IsPassTime => DateTimeOffset.Now > this.EndDateTime;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public NotificationData(string langKey, string langValue, string startTime, string endTime, string title, string subTitle, string url, string programId)
        {
            // モデル作成
            LangKey = langKey;
            // Every string is stored unchanged before parsing, so the raw values survive even when
            // parsing fails.
            LangValue = langValue;
            StartTime = startTime;
            EndTime = endTime;
            Title = title;
            SubTitle = subTitle;
            Url = url;
            ProgramId = programId;

            // If the text is not a whole number, StartDateTime stays default(DateTimeOffset),
            // which is 0001-01-01.
            long startTimeValue;
            if (long.TryParse(startTime, out startTimeValue))
            {
                // The millisecond count is added to the base and then converted to local time. For
                // example, "1445673600000" becomes that many milliseconds after
                // Constants.BaseDateTime.
                var startDate = Constants.BaseDateTime.AddMilliseconds(startTimeValue);
                StartDateTime = startDate.ToLocalTime();
            }

            long endTimeValue;
            // An unparsable end time leaves EndDateTime at its default. DateTimeOffset.Now is
            // always later than that, so IsPassTime reports true.
            if (long.TryParse(endTime, out endTimeValue))
            {
                var endDate = Constants.BaseDateTime.AddMilliseconds(endTimeValue);
                EndDateTime = endDate.ToLocalTime();
            }
        }

        /// <summary>
        /// LiveContentsから作る
        /// </summary>
        /// <param name="contents"></param>
        public NotificationData(LiveContents contents)
        {
            // Title and SubTitle read Corners[0], so a program with no corners throws. A null
            // contents.SupportLanguage also throws, at the LangKey read.
            Title = contents.Title;
            SubTitle = contents.SubTitle;
            StartTime = contents.LiveScheduleProgram.StartTime.ToString();
            EndTime = contents.LiveScheduleProgram.EndTime.ToString();
            LangKey = contents.SupportLanguage.LangKey;
            LangValue = contents.SupportLanguage.Title;
            Url = contents.Url;
            ProgramId = contents.ProgramId;
            // LocalDateTime is a DateTime, which converts implicitly to a DateTimeOffset carrying
            // the local offset. The result matches what the string constructor gets through
            // ToLocalTime.
            StartDateTime = Constants.BaseDateTime.AddMilliseconds(contents.LiveScheduleProgram.StartTime).LocalDateTime;
            EndDateTime = Constants.BaseDateTime.AddMilliseconds(contents.LiveScheduleProgram.EndTime).LocalDateTime;
        }
    }
}
