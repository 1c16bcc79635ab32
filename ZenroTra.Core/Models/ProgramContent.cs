/*
 * Builds the display fields of an on-demand program from a ProgramListData. Assigning
 * ProgramListData fills ID, title, subtitle, thumbnails, the bold flag, the formatted air date and
 * a tag-free description in one step. Url and MainThumbnail are derived each time they are read.
 * The date text depends on the DayFormat template in JsonDataStore.LangSetModel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using ZenroTra.Core.ApplicationObjects;
using ZenroTra.Core.Extensions;

namespace ZenroTra.Core.Models
{
    public class ProgramContent
    {
        /// <summary>
        /// 番組ID
        /// </summary>
        public string ProgramId { get; private set; }

        /// <summary>
        /// タイトル
        /// </summary>
        public string Title { get; private set; }

        /// <summary>
        /// タイトルを太字にするかどうか
        /// </summary>
        public bool IsTitleBold { get; private set; }

        /// <summary>
        /// サブタイトル
        /// </summary>
        public string SubTitle { get; private set; }

        /// <summary>
        /// 放送日
        /// </summary>
        public string Date { get; private set; }

        /// <summary>
        /// 番組内容
        /// </summary>
        public string Description { get; private set; }

        /// <summary>
        /// サムネイル
        /// </summary>
        public IList<ProgramThumnail> Thumbnails { get; private set; }

        /// <summary>
        /// Language
        /// </summary>
        public SupportLanguage SupportLanguage { get; set; }

        /// <summary>
        /// メインのサムネイル
        /// </summary>
        public ProgramThumnail MainThumbnail => this.Thumbnails?.Any() == true ? this.Thumbnails[0] : null;

        /// <summary>
        /// Audioの音声URL
        /// </summary>
        public string Url => _programListData?.AudioInfo?.Audio?.ToUrlReplacePath(JsonDataStore.ConfigModel?.Stream?.Program);

        /// <summary>
        /// 番組情報を登録する
        /// </summary>
        public ProgramListData ProgramListData
        {
            get { return _programListData; }

            set
            {
                // The value must not be null, because the lines after this read its members
                // without null checks.
                _programListData = value;

                // モデルを作成
                ProgramId = _programListData.ProgramId;
                Title = _programListData.Title;
                SubTitle = _programListData.SubTitle;
                // A null thumbnail list leaves Thumbnails null, and MainThumbnail then returns
                // null.
                Thumbnails = ToProgramThumnails(_programListData.Thumbnails);

                // Only spaces are stripped, so a subtitle of "  " makes the title bold, but a tab
                // or newline does not.
                IsTitleBold = SubTitle == null || SubTitle.Replace(" ", "") == "";

                // 放送日をMilliセカンドから日付文字列に変換する
                long onairMillis;
                // When OnairDate is not numeric, Date keeps its previous value, which is null on
                // the first assignment.
                if (long.TryParse(_programListData.OnairDate, out onairMillis))
                {
                    var baseDateTime = Constants.BaseDateTime.AddMilliseconds(onairMillis);
                    var date = baseDateTime.ToLocalTime();
                    // Thai dates are shifted to the Buddhist era, e.g. 2015 becomes 2558.
                    if (_programListData.Lang == "th") date = date.AddYears(543);
                    // The template's %month, %date and %year tokens are replaced. If LangSetModel
                    // or DayFormat is null, the whole chain short-circuits and Date becomes null.
                    Date = JsonDataStore.LangSetModel?.DayFormat?.Replace("%month", date.Month.LocalizeMonth()).Replace("%date", $"{date.Day}").Replace("%year", $"{date.Year}");
                }

                // 番組内容からタグを除去する
                var description = _programListData.Description.Replace("<br />", Environment.NewLine);
                // "<br />" is turned into a newline before tags are removed, so those line breaks
                // survive the stripping. A null Description throws on the Replace just above.
                Description = Regex.Replace(description, Constants.TagPatternString, string.Empty);
            }
        }

        /// <summary>
        /// ProgramListData
        /// </summary>
        private ProgramListData _programListData;

        /// <summary>
        /// ThumbnailsをProgramThumnailsの形式に変換する
        /// </summary>
        /// <param name="thumbnails"></param>
        /// <returns></returns>
        private static IList<ProgramThumnail> ToProgramThumnails(IEnumerable<Thumbnails> thumbnails)
        {
            return thumbnails?.Select(thumbnail => new ProgramThumnail(thumbnail)).ToList();
        }
    }
}
