/*
 * Backs the agreement page, which is shown when the saved agreement number is behind the published
 * one. The constructor copies the title, text and link labels from the shared ConfigModel and
 * wires three commands. Two of them open the agreement links, read at click time. Continue saves
 * the published agreement number, then either loads the language, program and live lists and opens
 * the tabbed page, or sends the user to language selection. NavigateTo stores the notification
 * data that Continue later forwards.
 */
using ZenroTra.Core.Models;
using ZenroTra.Core.Services;
using ZenroTra.Core.Resources;
using Reactive.Bindings;
using ZenroTra.Core.ApplicationObjects;
using Autofac;
using System;
using System.Reactive.Linq;
using static ZenroTra.Core.JsonDataStore;

namespace ZenroTra.Core.ViewModels
{
    public class PrivacyPolicyViewModel : IBaseViewModel
    {
        #region Properties

        public ReactiveProperty<string> PolicyTitleText { get; } =
            new ReactiveProperty<string>("", ReactivePropertyMode.DistinctUntilChanged);

        public ReactiveProperty<string> PolicyDetailText { get; } =
            new ReactiveProperty<string>("", ReactivePropertyMode.DistinctUntilChanged);

        public ReactiveProperty<string> TermsText { get; } =
            new ReactiveProperty<string>("", ReactivePropertyMode.DistinctUntilChanged);

        public ReactiveProperty<string> PolicyText { get; } =
            new ReactiveProperty<string>("", ReactivePropertyMode.DistinctUntilChanged);

        public ReactiveProperty<string> ContinueButtonText { get; } =
            new ReactiveProperty<string>("", ReactivePropertyMode.DistinctUntilChanged);

        public ReactiveCommand TermCommand { get; } = new ReactiveCommand();
        public ReactiveCommand PolicyCommand { get; } = new ReactiveCommand();
        public ReactiveCommand ContinueCommand { get; } = new ReactiveCommand();

        INotificationService Notification { get; set; }
        #endregion

        public PrivacyPolicyViewModel(
            INavigationService navigationService,
            IStorageService storageService,
            INetworkService networkService,
            IAnalyticsService analytics,
            INotificationService notification
        )
        {
            Notification = notification;
            // ConfigModel and its Common section must be set before this page is built; a null at
            // either level throws here.
            var config = JsonDataStore.ConfigModel;

            PolicyTitleText.Value = config.Common.AgreementTitle;
            // Only the exact "<br />" form becomes a line break; other spellings of the tag stay
            // in the text.
            PolicyDetailText.Value = config.Common.AgreementText.Replace("<br />", "\n");

            TermsText.Value = config.Common.AgreementURLText_1;
            PolicyText.Value = config.Common.AgreementURLText_2;
            ContinueButtonText.Value = config.Common.AgreementButtonLabel;

            // The URL is read from the store each time the command runs, not at construction, and
            // a missing or malformed URL makes the Uri constructor throw.
            TermCommand
                .Select(_ => new Uri(JsonDataStore.ConfigModel.Common.AgreementURL_1))
                .Where(uri => uri != null)
                .Subscribe(uri => { navigationService.OpenUri(uri); });

            PolicyCommand
                .Select(_ => new Uri(JsonDataStore.ConfigModel.Common.AgreementURL_2))
                .Subscribe(navigationService.OpenUri);

            ContinueCommand
                .Subscribe(async _ =>
                    {
                        // Saved before any network call, so the page counts as agreed even if the
                        // loads below fail; ConfirmAgreement compares against this value on the
                        // next launch.
                        storageService.SaveProperty(
                            Constants.AgreementUpdateDatePropertyKey, JsonDataStore.ConfigModel?.Common?.AgreementUpdate);
                        analytics.Agreement();

                        if (storageService.LoadProperty<bool>(Constants.LanguageSelectClickedPropertyKey))
                        {
                            var langKey = storageService.LoadProperty<string>(Constants.LanguageKey);
                            if (string.IsNullOrEmpty(langKey))
                            {
                                // An unset language key falls back to the default code.
                                langKey = Constants.DefaultLanguageKey;
                            }
                            try
                            {
                                // The lists load one after another. The first failure skips the
                                // remaining steps and the navigation, and the alert leaves the
                                // user on this page to press Continue again.
                                await networkService.UpdateLangListJson(langKey);
                                await networkService.UpdateProgramListJson(langKey);
                                await networkService.UpdateLiveListJson(langKey);
                                var language = AppContainer.Container.Resolve<ILanguageService>();
                                language.InitLanguage(null);
                                await language.UpdateListJson(null);
                                
                                await Notification.LoadNotification();
                                // _notificationData is null unless NavigateTo ran with a
                                // PrivacyPolicyViewModelParam before Continue.
                                navigationService.NavigateRootTo("Common.AppTabbed", _notificationData);
                            }
                            catch (Exception)
                            {
                                await navigationService.DisplayAlertAsync(Strings.Network_Error_Title,
                                    Strings.Network_Error_Message_Unload, Strings.OK);
                            }
                        }
                        else
                        {
                            // Without a prior language choice, no lists are loaded here.
                            navigationService.NavigateRootTo("Settings.Language", null);
                        }
                    }
                );
        }

        NotificationData _notificationData;

        public void NavigateTo(object param)
        {
            _notificationData = (param as PrivacyPolicyViewModelParam)?.NotificationData;
        }

        public static object CreateParam(NotificationData data = null)
        {
            return new PrivacyPolicyViewModelParam(data);
        }
    }

    internal class PrivacyPolicyViewModelParam
    {
        public NotificationData NotificationData;

        public PrivacyPolicyViewModelParam(NotificationData notificationData = null)
        {
            NotificationData = notificationData;
        }
    }
}
