using System;
using System.Linq;
using ZenroTra.Core.Models;
using ZenroTra.Core.Services;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

namespace ZenroTra.Core.DataStores
{
    /// <summary>
    /// Keeps the listener's saved broadcast reminders and converts them to and from one stored
    /// string.
    /// </summary>
    public class NotificationDataStore : INotificationDataStore
    {
        public ReactiveCollection<NotificationData> Notifications { get; } = new ReactiveCollection<NotificationData>();
        public ILanguageService Language { get; set; }

        const char separator = '\t';
        const char newline = '\n';
        /// <summary>
        /// One line per reminder, eight tab-separated fields in constructor order. A tab or newline
        /// inside a field breaks the line apart when read back.
        /// </summary>
        public string SerializeNotification
        {
            get
            {
                try
                {
                    return Notifications?.Select(data => $"{ data.LangKey }{ separator }" + 
                                                         $"{ data.LangValue }{ separator }" +
                                                         $"{ data.StartTime }{ separator }" +
                                                         $"{ data.EndTime }{ separator }" +
                                                         $"{ data.Title }{ separator }" +
                                                         $"{ data.SubTitle }{ separator }" +
                                                         $"{ data.Url }{ separator }" +
                                                         $"{ data?.ProgramId ?? ""}")
                                         .Aggregate(string.Empty, (current, data) => $"{ current }{ data }{ newline }")
                                         ?? "";
                }
                catch (Exception)
                {
                    return "";
                }
            }
        }

        public NotificationDataStore(ILanguageService language)
        {
            Language = language;
        }

        /// <summary>
        /// 初期化処理
        /// </summary>
        /// <param name="value">シリアライズされた通知ワードデータ</param>
        public void Initialize(string value)
        {
            // Rebuilds the list from scratch, so calling it twice does not duplicate entries.
            Notifications.ClearOnScheduler();
            var lines = value.Split(newline);
            var nowTime = DateTimeOffset.Now.LocalDateTime;

            foreach (var data in lines)
            {
                var notification = DeserializeData(data);

                if (notification == null) continue;
                // Drops reminders whose start is now or already past, so only upcoming ones
                // survive a reload.
                if (notification.StartDateTime.LocalDateTime <= nowTime) continue;

                Notifications.AddOnScheduler(notification);
            }
        }

        /// <summary>
        /// A reminder matches on language key, start time and title; other fields are ignored.
        /// </summary>
        public bool Contains(NotificationData data)
        {
            return Notifications.Any(notifi => notifi.LangKey == data.LangKey &&
                                               notifi.StartTime == data.StartTime &&
                                               notifi.Title == data.Title);
        }

        /// <summary>
        /// Finds the saved reminder for a live program using the same three keys as Contains.
        /// </summary>
        public bool TryParse(LiveContents liveContents, out NotificationData data)
        {
            data = Notifications.FirstOrDefault(d => d.Title == liveContents.Title &&
                                                     d.LangKey == liveContents.SupportLanguage.LangKey &&
                                                     d.StartTime == liveContents.LiveScheduleProgram.StartTime.ToString());
            return data != null;
        }

        /// <summary>
        /// Seven fields is accepted and gets an empty program id, so lines saved without one still
        /// load. Any other count, such as the empty trailing line, yields null.
        /// </summary>
        NotificationData DeserializeData(string value)
        {
            var properties = value.Split(separator);
            if (properties.Count() != 7 && properties.Count() != 8) return null;
            string programId = "";
            if (properties.Count() == 8)
            {
                programId = properties[7];
            }
            return new NotificationData(properties[0], properties[1], properties[2], properties[3], properties[4], properties[5], properties[6], programId);
        }
    }
}
