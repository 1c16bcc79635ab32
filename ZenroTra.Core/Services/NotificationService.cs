/*
 * Keeps scheduled program notifications in step across three places: the data store's in-memory
 * collection, a JSON file in storage and the alarms held by the alarm service. Add and Delete
 * change the collection first. They then write the whole serialized list to the file, then
 * register or cancel the alarm. ReregistNotification rebuilds the store from the file, writes it
 * back and registers an alarm for every entry. Notifications is a read-only view of the store's
 * collection.
 */
using System;
using System.Linq;
using ZenroTra.Core.DataStores;
using ZenroTra.Core.Models;
using Reactive.Bindings;


namespace ZenroTra.Core.Services
{
    public class NotificationService : INotificationService
    {
        public ReadOnlyReactiveCollection<NotificationData> Notifications { get; }
        public INotificationDataStore Notification { get; set; }
        public IAlarmService Alarm { get; set; }
        public IStorageService Storage { get; set; }

        public NotificationService(INotificationDataStore notificationDataStore, IStorageService storageService, IAlarmService alarmService)
        {
            Notification = notificationDataStore;
            Storage = storageService;
            Alarm = alarmService;
            Notifications = Notification.Notifications.ToReadOnlyReactiveCollection();
        }

        /// <summary>
        /// adding to data store is available.
        /// </summary>
        /// <returns>save and notification registration completion</returns>
        /// <param name="data">notification data</param>
        public async System.Threading.Tasks.Task Add(NotificationData data)
        {
            // Duplicates are ignored silently, so adding the same data twice registers one alarm.
            if (Notification.Contains(data))
            {
                return;
            }

            // The entry stays in the collection even if the save or alarm step below fails; each
            // failure surfaces as a plain Exception with a fixed message.
            Notification.Notifications.Add(data);

            //await save into json file
            await SaveNotifications(Notification.SerializeNotification);

            //if success add, alarm registration
            try
            {
                Alarm.AddNotificationAlarm(data);
            }
            catch (Exception)
            {
                throw new Exception("fail Add");
            }
        }

        private async System.Threading.Tasks.Task SaveNotifications(string text)
        {
            try
            {
                await Storage.SaveFile(Constants.NotificationDataFileName, text);
            }
            catch(Exception)
            {
                throw new Exception("fail SaveNotification");
            }
        }

        /// <summary>
        /// deleting from data store is available.
        /// </summary>
        /// <returns>save and notification registration remove completion</returns>
        /// <param name="data">notification data</param>
        public async System.Threading.Tasks.Task Delete(NotificationData data)
        {
            if (!Notification.Contains(data))
            {
                return;
            }
            try
            {
                // This removes the stored entry that matches on language, start time and title,
                // which may be a different instance from data. If no entry matches all three,
                // First throws, and that is reported as "fail Delete".
                Notification.Notifications.Remove(Notification.Notifications.First(x => x.LangKey == data.LangKey && x.StartTime == data.StartTime && x.Title == data.Title));
                await SaveNotifications(Notification.SerializeNotification);
                Alarm.DeleteNotificationAlarm(data);
            }
            catch (Exception)
            {
                throw new Exception("fail Delete");
            }
        }

        public async System.Threading.Tasks.Task LoadNotification()
        {
            var json = await Storage.LoadFile(Constants.NotificationDataFileName);
            // A missing or empty file leaves the store as it is.
            if (string.IsNullOrEmpty(json))
            {
                return;
            }
            Notification.Initialize(json);
        }

        public async System.Threading.Tasks.Task ReregistNotification()
        {
            //1.Load
            await LoadNotification();

            //2.Save
            await SaveNotifications(Notification.SerializeNotification);

            if (Notification?.Notifications != null && Notification.Notifications.Count > 0)
            {
                foreach (var x in Notification.Notifications)
                {
                    Alarm.AddNotificationAlarm(x);
                }
            }
        }

        public async System.Threading.Tasks.Task SaveNotifications()
        {
            await SaveNotifications(Notification.SerializeNotification);
        }

        public void UpdateNotifications()
        {
            // Drops entries that start earlier than three minutes from now, including ones already
            // started. At 10:00, an entry at 10:02 goes and one at 10:04 stays. ToList copies the
            // matches first, because removing items while enumerating the collection would throw.
            // Neither the file nor the alarms are changed here.
            var now = DateTimeOffset.Now.AddMinutes(3);
            foreach (var expiredData in Notification.Notifications.Where(x => x.StartDateTime < now).ToList())
            {
                Notification.Notifications.Remove(expiredData);
            }
        }
    }
}
