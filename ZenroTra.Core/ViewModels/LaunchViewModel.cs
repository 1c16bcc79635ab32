/*
 * Drives the launch screen once navigation hands it a LaunchViewModelParam made by CreateParam.
 * NavigateTo reads the mode and does one of three things: shows a maintenance message taken from
 * the shared ServiceModel, shows a network error, or runs the forced-update prompt. After the user
 * defers an update, it picks the next root page from the stored agreement and language state.
 * ConfirmAgreement compares the stored agreement number with the one published in the shared
 * ConfigModel.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenroTra.Core.ApplicationObjects;
using ZenroTra.Core.Models;
using ZenroTra.Core.Resources;
using ZenroTra.Core.Services;
using Reactive.Bindings;
using System.Reactive.Linq;
using Autofac;
using static ZenroTra.Core.JsonDataStore;

namespace ZenroTra.Core.ViewModels
{
    public class LaunchViewModel : IBaseViewModel
    {
        public LaunchViewModel(
            INavigationService navigation,
            IAppVersionService version,
            IOpenStoreUrlService openStoreUrl,
            INotificationService notification
        )
        {
            this.Navigation = navigation;
            this.Version = version;
            this.Store = openStoreUrl;
            this.Notification = notification;
            // Property initializers run before this body, so MaintenanceText already exists.
            // Visibility is true only while the text is non-empty, and it starts false because the
            // text starts null.
            MaintenanceTextVisibility =
                MaintenanceText.Select(text => !string.IsNullOrEmpty(text)).ToReactiveProperty(mode: ReactivePropertyMode.DistinctUntilChanged);
        }

        #region BusyScreen Bindable Stuff
        
        public ReactiveProperty<bool> MaintenanceImageVisibility { get; set; }  = new ReactiveProperty<bool>();
        public ReactiveProperty<string> MaintenanceText { get; set; }  = new ReactiveProperty<String>();
        public ReactiveProperty<bool> MaintenanceTextVisibility { get; set; }
        public ReactiveProperty<bool> IsBusy { get; set; } = new ReactiveProperty<bool>(true, ReactivePropertyMode.DistinctUntilChanged);

        #endregion
        

        public async void NavigateTo(object param)
        {
            // A null param, or one of another type, gives a null mode.
            var launchMode = (param as LaunchViewModelParam)?.Mode;

            // Busy is cleared first and restored only when there is no mode, so a bad param leaves
            // the screen busy.
            IsBusy.Value = false;
            if (!launchMode.HasValue)
            {
                IsBusy.Value = true;
                return;
            }
            switch (launchMode)
            {
                // メンテナンスモード
                case LaunchMode.Maintenace:
                    var status = JsonDataStore.ServiceModel?.Service?.Status;
                    MaintenanceImageVisibility.Value = true;
                    // The status value is an index into Statuses, and the Count - 1 check keeps it
                    // inside the list. For example, with three entries status 2 is read, while
                    // status 3 leaves the text empty, so only the image shows.
                    if (status.HasValue &&
                        JsonDataStore.ServiceModel?.Statuses != null &&
                        JsonDataStore.ServiceModel.Statuses.Count - 1 >= status.Value)
                    {
                        MaintenanceText.Value = JsonDataStore.ServiceModel.Statuses[status.Value].Message;
                    }

                    break;
                // バージョンアップ
                case LaunchMode.ForceVersionUp:
                {
                    var acceptButtonText = Version.GetAcceptButtonText(JsonDataStore.ConfigModel);
                    var message = Version.GetUpdateMessage(JsonDataStore.ConfigModel);
                    // ShouldUpdate is re-evaluated on each pass. Accepting opens the store and
                    // prompts again, so accepting cannot get past this point while an update is
                    // still required. If no update is needed on entry, the case ends without
                    // navigating.
                    while (Version.ShouldUpdate(JsonDataStore.ConfigModel))
                    {
                        var accept = await Navigation.DisplayAlertAsync(null, message, acceptButtonText,
                            Strings.Later);
                        if (accept)
                        {
                            var uri = Version.GetStoreUrl(JsonDataStore.ConfigModel);
                            Store.OpenStoreUrl(uri);
                            continue;
                        }
                        var storageService = AppContainer.Container.Resolve<IStorageService>();
                        // Check if agreement update.
                        if (ConfirmAgreement(storageService))
                        {
                            // The launch notification data is passed on so that the privacy page
                            // can forward it to the tabbed page after the user continues.
                            Navigation.NavigateRootTo("PrivacyPolicy", PrivacyPolicyViewModel.CreateParam((param as LaunchViewModelParam)?.NotificationData));
                        }
                        else
                        {
                            // Check if the Language has been selected.
                            if (!storageService.LoadProperty<bool>(Constants.LanguageSelectClickedPropertyKey))
                            {
                                Navigation.NavigateRootTo("Settings.Language", null);
                            }
                            else
                            {
                                // Language setup and notification loading are awaited, so both
                                // finish before the tabbed page becomes root; the launch
                                // notification data is forwarded to that page.
                                var language = AppContainer.Container.Resolve<ILanguageService>();
                                language.InitLanguage(null);
                                await language.UpdateListJson(null);
                                
                                await Notification.LoadNotification();
                                Navigation.NavigateRootTo("Common.AppTabbed", (param as LaunchViewModelParam)?.NotificationData);
                            }
                        }
                        return;
                    }
                    break;
                }
                // ネットワークエラー
                case LaunchMode.Error:
                    // The alert is awaited first, so the disconnected image and text appear only
                    // after the user dismisses it.
                    await Navigation.DisplayAlertAsync(null, Strings.NoNetworkConnection,
                        Strings.OK);
                    MaintenanceImageVisibility.Value = true;
                    MaintenanceText.Value = Strings.NetworkIsDisconnected;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        INavigationService Navigation { get; set; }
        IAppVersionService Version { get; set; }
        IOpenStoreUrlService Store { get; set; }
        INotificationService Notification { get; set; }
        public ConfigModel ConfigModel { set; get; }

        public static bool ConfirmAgreement(IStorageService storage)
        {
            var agreementConfirmed = storage.LoadProperty<string>(Constants.AgreementUpdateDatePropertyKey);
            var agreementUpdate = JsonDataStore.ConfigModel?.Common?.AgreementUpdate;

            // A missing or non-numeric value on either side counts as needing confirmation.
            // Otherwise the agreement is shown only when the saved number is lower: saved 5 and
            // published 7 gives true, while 7 and 7 gives false.
            if (!(int.TryParse(agreementConfirmed, out var saved) && int.TryParse(agreementUpdate, out var publish)))
            {
                return true;
            }

            return saved < publish;
        }

        /// <summary>
        /// Returns object so that it can travel as a navigation parameter; NavigateTo casts it
        /// back.
        /// </summary>
        public static object CreateParam(LaunchMode mode, NotificationData data = null)
        {
            return new LaunchViewModelParam(mode, data);
        }
    }

    internal class LaunchViewModelParam
    {
        public NotificationData NotificationData;
        public LaunchMode Mode;

        public LaunchViewModelParam(LaunchMode mode, NotificationData notificationData = null)
        {
            NotificationData = notificationData;
            Mode = mode;
        }
    }
}
