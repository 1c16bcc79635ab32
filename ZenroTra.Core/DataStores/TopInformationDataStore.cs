using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using Autofac;
using ZenroTra.Core.Extensions;
using ZenroTra.Core.Models;
using ZenroTra.Core.Services;
using Newtonsoft.Json;
using Reactive.Bindings;
using Xamarin.Forms;

namespace ZenroTra.Core.DataStores
{
    /// <summary>
    /// Builds the list of unread, unexpired notices and remembers the newest id shown.
    /// </summary>
    public class TopInformationDataStore : ITopInformationDataStore
    {
        public ReactiveCollection<Notice> Notices { get; } = new ReactiveCollection<Notice>();
        public INetworkService Network { get; set; }
        public IStorageService Storage { get; set; }
        
        public TopInformationDataStore(INetworkService networkService, IStorageService storageService)
        {
            Network = networkService;
            Storage = storageService;
        }

        /// <summary>
        /// Only notices with an id above the last stored one count as unread, listed newest first.
        /// Each call lists them anew.
        /// </summary>
        public void Update()
        {
            try
            {
                Notices.Clear();
                var displayLastedId = Storage.LoadProperty<double>(Constants.LastetNoticeKey);
                var notices = JsonDataStore.NoticeModel.Notices
                                           .Where(x => x.IdCastDouble > displayLastedId)
                                           .OrderByDescending(x => x.IdCastDouble);
                foreach (var model in notices)
                {
                    //有効期限切れのお知らせは除外
                    if (IsExpiredNotice(model.ExpireTime))
                        continue;

                    var notice = new Notice { Id = model.IdCastDouble, Message = model.Message };
                    long messageCreateTime;
                    // DateTime is milliseconds from Constants.BaseDateTime; a non-numeric value
                    // leaves Date unset.
                    if (long.TryParse(model.DateTime, out messageCreateTime))
                    {
                        DateTimeOffset timeOffset = Constants.BaseDateTime;
                        timeOffset = timeOffset.AddMilliseconds(messageCreateTime);
                        var baseTime = timeOffset.ToLocalTime();
                        // Gives text like "Sept. 5, 2020 14:03" in local time.
                        notice.Date = "%month %date, %year %time"
                                     .Replace("%month", baseTime.Month.EnglishizationMonth())
                                     .Replace("%date", $"{ baseTime.Day }")
                                     .Replace("%year", $"{ baseTime.Year }")
                                     .Replace("%time", string.Format("{0:HH:mm}", baseTime.DateTime));
                    }

                    Notices.Add(notice);
                }
            }
            catch (Exception)
            {
                // Any failure, such as a non-numeric id, leaves the list empty rather than partly
                // filled.
                Notices?.Clear();
            }
        }

        /// <summary>
        /// The first entry has the highest id because of the descending order, so saving it marks
        /// every shown notice as read.
        /// </summary>
        public void Displayed()
        {
            var notice = Notices.FirstOrDefault();
            if (notice != null)
            {
                Storage.SaveProperty(Constants.LastetNoticeKey, notice.Id);
            }
        }

        /// <summary>
        /// Missing or non-numeric expiry means the notice never expires.
        /// </summary>
        static bool IsExpiredNotice(string expireTimeString)
        {
            if (string.IsNullOrWhiteSpace(expireTimeString))
                return false;

            long expireTime;
            if (!long.TryParse(expireTimeString, out expireTime))
                return false;

            DateTimeOffset timeOffset = Constants.BaseDateTime;
            timeOffset = timeOffset.AddMilliseconds(expireTime);
            var expirePointTime = timeOffset.ToLocalTime();
            return DateTimeOffset.Now > expirePointTime;
        }
    }

    /// <summary>
    /// A notice whose message setter turns HTML links and breaks into plain text and gathers link
    /// matches.
    /// </summary>
    public class Notice
    {
        const string hrefReg = "<a\\s+[^>]*href\\s*=\\s*[\"'](?<href>[^\"']*)[\"'][^>]*>(?<text>[^<]*)</a>";
        const string linkReg = @"http(s)?://([\w-]+\.)+[\w-]+(/[\w- ./?%&=]*)?";
        const string newLineReg = "<br.*?>";

        string originalMessage;
        string _message;
        public double Id { get; set; }

        public string Message
        {
            get
            {
                return _message;
            }
            set
            {
                originalMessage = value;
                _message = originalMessage;

                var newLineRegex = new Regex(newLineReg, RegexOptions.IgnoreCase);
                // Br tags become newlines before link handling, so link text does not carry them.
                _message = newLineRegex.Replace(_message, "\n");

                var linkRegex = new Regex(hrefReg, RegexOptions.IgnoreCase);
                var linkIndexPointList = new List<Match>();
                // Each pass swaps the first anchor for its text and scans again. Replace affects
                // every identical copy, so an anchor repeated word for word is recorded only once.
                while (true)
                {
                    var matches = linkRegex.Matches(_message);
                    if (matches.Count == 0) break;
                    var match = matches[0];
                    linkIndexPointList.Add(match);
                    _message = _message.Replace(match.Value, match.Groups["text"].Value);
                }

                // Match indexes in Links point into the text as it was when each anchor was found,
                // not into the final message.
                Links = linkIndexPointList.ToArray();
                linkIndexPointList.Clear();

                var httpRegex = new Regex(linkReg, RegexOptions.IgnoreCase);
                // Bare URLs are found in the final text, which includes anchor text that looks
                // like a URL.
                foreach (Match match in httpRegex.Matches(_message))
                {
                    linkIndexPointList.Add(match);
                }
                HttpLinks = linkIndexPointList.ToArray();
                linkIndexPointList.Clear();
            }
        }

        public string Date { get; set; }
        public Match[] Links { get; private set; }
        public Match[] HttpLinks { get; private set; }
    }
}
