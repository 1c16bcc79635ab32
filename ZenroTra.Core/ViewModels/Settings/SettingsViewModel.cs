using System;
using System.Reactive.Linq;
using Reactive.Bindings;
using ZenroTra.Core.Services;

namespace ZenroTra.Core.ViewModels.Settings
{
    /// <summary>
    /// View model for the settings screen, opened as a modal from the tabs. Its rows push the
    /// notification, language and acknowledgments screens onto the modal's stack or open web
    /// pages in the browser.
    /// </summary>
    public class SettingsViewModel
    {
        public ReadOnlyReactiveProperty<string> LanguageTitle { get; }

        public ReactiveProperty<string> VersionText { get; } = new ReactiveProperty<string>();

        public AsyncReactiveCommand NotificationCommand { get; } = new AsyncReactiveCommand();

        public AsyncReactiveCommand LanguageCommand { get; } = new AsyncReactiveCommand();

        public AsyncReactiveCommand AcknowledgmentsCommand { get; } = new AsyncReactiveCommand();

        public ReactiveCommand TermsCommand { get; } = new ReactiveCommand();

        public ReactiveCommand PolicyCommand { get; } = new ReactiveCommand();

        public ReactiveCommand AboutCommand { get; } = new ReactiveCommand();

        public ReactiveCommand OpenBrowserCommand { get; } = new ReactiveCommand();

        public AsyncReactiveCommand DoneCommand { get; } = new AsyncReactiveCommand();

        public ReactiveCommand AppearingCommand { get; } = new ReactiveCommand();

        public SettingsViewModel(INavigationService navigation, IAnalyticsService analytics,
                                 IAppVersionService version, ILanguageService language)
        {
            // Follows the setting language, so the row shows the new one after coming back from
            // the language screen.
            LanguageTitle = language.SettingLanguage.Select(lang => lang?.Title).ToReadOnlyReactiveProperty();
            VersionText.Value = version.GetVersionName()?.ToString();

            NotificationCommand.Subscribe(async _ => await navigation.NavigateTo("Settings.Notification"));
            LanguageCommand.Subscribe(async _ => await navigation.NavigateTo("Settings.Language"));
            AcknowledgmentsCommand.Subscribe(async _ => await navigation.NavigateTo("Settings.Acknowledgments"));

            // The URLs come from the loaded config; a missing or malformed one is ignored.
            TermsCommand.Subscribe(_ => Open(navigation, JsonDataStore.ConfigModel?.Common?.AgreementURL_1));
            PolicyCommand.Subscribe(_ => Open(navigation, JsonDataStore.ConfigModel?.Common?.AgreementURL_2));
            AboutCommand.Subscribe(_ => Open(navigation, JsonDataStore.ConfigModel?.Url?.About));
            OpenBrowserCommand.Subscribe(_ => Open(navigation, JsonDataStore.ConfigModel?.Url?.WebTop));

            DoneCommand.Subscribe(async _ => await navigation.CloseAsync());

            AppearingCommand.Subscribe(_ => analytics.TrackingPage(TrackingPage.Settings));
        }

        private static void Open(INavigationService navigation, string urlString)
        {
            if (Uri.TryCreate(urlString, UriKind.Absolute, out var uri)) navigation.OpenUri(uri);
        }
    }
}
