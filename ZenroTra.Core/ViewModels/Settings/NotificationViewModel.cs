/*
 * Shows the notification service's notifications as a list sorted by start time, and afterwards
 * mirrors only removals reported by the service. Delete asks the user to confirm, then asks the
 * service to delete; the item leaves the list through the removal subscription, not directly.
 * Appearing records a page view and asks the service to refresh. Dispose ends the removal
 * subscription.
 */
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Xamarin.Forms;
using ZenroTra.Core.Models;
using ZenroTra.Core.Resources;
using ZenroTra.Core.Services;

namespace ZenroTra.Core.ViewModels.Settings
{
    public class NotificationViewModel : IDisposable
    {
        public ObservableCollection<NotificationData> NotificationList { get; }
        public ReactiveCommand<NotificationData> SelectedItemCommand { get; } = 
            new ReactiveCommand<NotificationData>();
        public AsyncReactiveCommand<NotificationData> DeleteCommand { get; } = 
            new AsyncReactiveCommand<NotificationData>();
        public ReactiveCommand AppearingCommand { get; set; } = new ReactiveCommand();

        INotificationService Notification { get; set; }
        readonly CompositeDisposable disposablePool = new CompositeDisposable();

        public NotificationViewModel(INotificationService notification, IAnalyticsService analytics, INavigationService navigation, ILanguageService language)
        {
            this.Notification = notification;

            // A cancelled alert returns before anything is deleted; any exception from the
            // service's delete is discarded, so the command still completes.
            this.DeleteCommand.Subscribe(async (notificationData) => {
                if (!await navigation.DisplayAlertAsync(
                        null, Strings.Delete_Notification_Message,
                        Strings.OK, Strings.Cancel))
                    return;

                try {
                    await notification.Delete(notificationData);
                } catch (Exception) {
                }
            });

            // The list is filled once here, ascending by StartDateTime: items starting at 9:00 and
            // 8:00 appear with 8:00 first.
            this.NotificationList = 
                new ObservableCollection<NotificationData>(notification.Notifications.OrderBy(x => x.StartDateTime));
            notification.Notifications
                .ToCollectionChanged()
                .Where(x => x.Action == NotifyCollectionChangedAction.Remove)
                .Subscribe(x => {
                    // x.Value is the removed item; if it is not in the list, Remove does nothing.
                    NotificationList.Remove(x.Value);
                })
                .AddTo(this.disposablePool);

            this.AppearingCommand.Subscribe(_ => {
                analytics.TrackingPage(TrackingPage.Notification);

                Update();
            });
        }

        private void Update()
        {
            // Any removals the refresh causes reach NotificationList through the subscription set
            // up in the constructor.
            this.Notification.UpdateNotifications();
        }

        public void Dispose()
        {
            // Ends the removal subscription, so later removals in the service no longer change
            // this list.
            this.disposablePool.Dispose();
        }
    }
}
