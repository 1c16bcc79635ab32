/*
 * Contract to schedule and remove an alarm for one notification entry.
 */
using ZenroTra.Core.Models;



namespace ZenroTra.Core.Services
{
    public interface IAlarmService
    {
        void AddNotificationAlarm(NotificationData notificationData);
        void DeleteNotificationAlarm(NotificationData notificationData);
    }
}
