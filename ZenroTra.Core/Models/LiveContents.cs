using System;
using ZenroTra.Core.ApplicationObjects;
using System.Linq;
using ZenroTra.Core.Extensions;
using ZenroTra.Core.Services;

namespace ZenroTra.Core.Models
{
    /// <summary>
    /// Wraps one live schedule programme with the stream channel and language it plays on; title,
    /// subtitle and thumbnail all come from the first corner, so a programme with an empty corner
    /// list throws on Title or SubTitle.
    /// </summary>
    public class LiveContents
    {
        /// <summary>
        /// ニュースか？
        /// </summary>
        public bool IsNews => Category == "News";

        /// <summary>
        /// Titel
        /// </summary>
        public string Title => this.LiveScheduleProgram.Corners[0].Title;

        /// <summary>
        /// SubTitle
        /// </summary>
        public string SubTitle => this.LiveScheduleProgram.Corners[0].SubTitle;

        /// <summary>
        /// サムネイル
        /// </summary>
        public string Thumbnail { get; }

        /// <summary>
        /// ストリームURLキー
        /// </summary>
        public int OutChannel { get; set; }

        /// <summary>
        /// カテゴリ
        /// </summary>
        public string Category { get; }

        /// <summary>
        /// 終了日時
        /// </summary>
        public DateTimeOffset EndTimeOffset { get; set; }

        /// <summary>
        /// 言語
        /// </summary>
        public SupportLanguage SupportLanguage { get; set; }

        /// <summary>
        /// 開始時間
        /// </summary>
        internal DateTime StartDateTime => Constants.BaseDateTime.AddMilliseconds(LiveScheduleProgram.StartTime).LocalDateTime;

        /// <summary>
        /// 終了時間
        /// </summary>
        internal DateTime EndDateTime => Constants.BaseDateTime.AddMilliseconds(LiveScheduleProgram.EndTime).LocalDateTime;

        /// <summary>
        /// Contentsのタイプを取得する
        /// </summary>
        public ContentType ContentType
        {
            // The three-minute margin widens the on-air window on both sides, so a show counts as
            // Now from three minutes before its start until three minutes after its end.
            get
            {
                // 現在時間を取得
                var startTime = StartDateTime.AddMinutes(-3);
                // Past is tested against this widened end, so a show that ended two minutes ago is
                // still Now rather than Past.
                var endTime = EndDateTime.AddMinutes(3);
                var now = DateTimeOffset.Now;

                // 3分の誤差を考慮して考える
                if (endTime < now) return ContentType.Past;
                // Order matters: Past and Now are ruled out first, so the day checks below only
                // ever see shows that have not yet started.
                if (startTime <= now && now < endTime) return ContentType.Now;
                // The day is the show's own start day, not the widened one, so a show at 00:01
                // tomorrow is Tomorrow. Only the day of month is compared, not month or year, so a
                // show exactly one month ahead on the same day number also counts as TodayFuture.
                if (StartDateTime.Day == now.Day) return ContentType.TodayFuture;
                // Using now.AddDays(1).Day carries over month ends: on the 31st, a show on the 1st
                // counts as Tomorrow.
                if (StartDateTime.Day == now.AddDays(1).Day) return ContentType.Tomorrow;
                return ContentType.Future;
            }
        }

        /// <summary>
        /// 番組情報
        /// </summary>
        public LiveScheduleProgram LiveScheduleProgram { get; }

        /// <summary>
        /// 番組URL
        /// </summary>
        public string Url => JsonDataStore.HlsUrlModel.Mains.FirstOrDefault(d =>
        {
            // Feed keys are strings; keys that are not numbers are skipped rather than throwing,
            // and with no match the default pair gives a null Url.
            int channel;
            return int.TryParse(d.Key, out channel) && channel == OutChannel;
        }).Value;

        /// <summary>
        /// プログラムID
        /// </summary>
        public string ProgramId;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="program"></param>
        /// <param name="programId"></param>
        public LiveContents(LiveScheduleProgram program, string programId)
        {
            // モデルを作る
            LiveScheduleProgram = program;
            // EndTimeOffset keeps the offset form of the end time, while EndDateTime is converted
            // to local time.
            ProgramId = programId;
            EndTimeOffset = Constants.BaseDateTime.AddMilliseconds(program.EndTime);
            Category = program.Category;
            // News items never get a thumbnail, so views must handle a null Thumbnail for them.
            Thumbnail = IsNews ? null : GetThumbnail(program);
        }

        /// <summary>
        /// サムネイルを取得する
        /// </summary>
        /// <param name="program"></param>
        /// <returns></returns>
        private static string GetThumbnail(LiveScheduleProgram program)
        {
            // Only corner zero is used; with no Origin the result is null rather than a bare base
            // URL.
            return !string.IsNullOrEmpty(program?.Corners[0]?.Thumbnails?.Origin) ? $"{JsonDataStore.ConfigModel.Url.Base}/{program?.Corners[0]?.Thumbnails?.Origin}" : null;
        }
    }
}
