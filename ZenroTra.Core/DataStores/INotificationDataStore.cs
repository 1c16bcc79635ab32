/*
 * Contract for the notification store: a bindable list of entries, a serialized form, setup from a
 * string, and matching of live contents to an entry.
 */
using ZenroTra.Core.Models;
using Reactive.Bindings;

namespace ZenroTra.Core.DataStores
{
    public interface INotificationDataStore
    {
        ReactiveCollection<NotificationData> Notifications { get; }

        string SerializeNotification { get; }

        bool Contains(NotificationData data);
        void Initialize(string value);
        /// <summary>
        /// LiveDataStore treats a false result as "no notification" and stores null on the cell.
        /// </summary>
        bool TryParse(LiveContents liveContents, out NotificationData data);
    }
}
