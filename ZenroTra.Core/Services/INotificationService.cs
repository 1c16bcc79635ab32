using System.Threading.Tasks;
using Reactive.Bindings;
using ZenroTra.Core.Models;

namespace ZenroTra.Core.Services
{
    /// <summary>
    /// Holds program notifications as a read-only reactive collection, so views only observe it and
    /// every change goes through Add and Delete.
    /// </summary>
    public interface INotificationService
    {
        /// <summary>
        /// お気に入りリスト
        /// </summary>
        ReadOnlyReactiveCollection<NotificationData> Notifications { get; }

        /// <summary>
        /// お気に入りアイテムの追加
        /// </summary>
        Task Add(NotificationData data);

        /// <summary>
        /// お気に入りアイテムの削除
        /// </summary>
        Task Delete(NotificationData data);

        /// <summary>
        /// お気に入り保存.
        /// </summary>
        Task SaveNotifications();

        /// <summary>
        /// お気に入り読み込み.
        /// </summary>
        Task LoadNotification();

        /// <summary>
        /// お気に入り再登録
        /// </summary>
        Task ReregistNotification();

        /// <summary>
        /// 時間表示の更新
        /// </summary>
        void UpdateNotifications();
    }
}
