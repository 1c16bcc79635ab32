using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Linq;
using Reactive.Bindings;
using ZenroTra.Core.Models;
using ZenroTra.Core.Resources;
using ZenroTra.Core.Services;

namespace ZenroTra.Core.ViewModels.Settings
{
    /// <summary>
    /// View model for the language screen. Shown as root on first run, where choosing a language
    /// goes on to the tabs, and pushed from settings, where it goes back.
    /// </summary>
    public class LanguageViewModel
    {
        public ObservableCollection<SupportLanguageViewCellModel> LanguageList { get; }

        public ReactiveProperty<SupportLanguageViewCellModel> SelectedLanguage { get; } =
            new ReactiveProperty<SupportLanguageViewCellModel>();

        public ReactiveCommand<SupportLanguageViewCellModel> SelectedItemCommand { get; } =
            new ReactiveCommand<SupportLanguageViewCellModel>();

        public AsyncReactiveCommand SelectCommand { get; }

        public ReactiveCommand AppearingCommand { get; } = new ReactiveCommand();

        public LanguageViewModel(INavigationService navigation, ILanguageService language,
                                 IStorageService storage, INotificationService notification,
                                 IAnalyticsService analytics)
        {
            // No language has been chosen before only on first run; from settings the flag is
            // already set.
            var isFirstRun = !storage.LoadProperty<bool>(Constants.LanguageSelectClickedPropertyKey);

            // The list comes sorted with the current language first; when the setting language
            // has no key yet (config not loaded when the service was built), the first one is
            // taken as checked.
            var languages = language.LanguageList;
            var currentKey = language.SettingLanguage.Value?.LangKey ?? languages.FirstOrDefault()?.LangKey;
            LanguageList = new ObservableCollection<SupportLanguageViewCellModel>(
                languages.Select(lang => lang.AsSupportLanguageViewCellModel(lang.LangKey == currentKey)));
            SelectedLanguage.Value = LanguageList.FirstOrDefault(lang => lang.IsCheck.Value);

            // Only one row is checked at a time.
            SelectedItemCommand
                .Subscribe(item =>
                {
                    if (item == null)
                    {
                        return;
                    }

                    foreach (var lang in LanguageList)
                    {
                        lang.IsCheck.Value = lang == item;
                    }
                    SelectedLanguage.Value = item;
                });

            SelectCommand = SelectedLanguage.Select(lang => lang != null).ToAsyncReactiveCommand();
            SelectCommand
                .Subscribe(async _ =>
                {
                    var key = SelectedLanguage.Value.LangKey;

                    // Both keys are saved here, because the language service saves them only when
                    // the key differs from the stored one, and a first-run pick of the current
                    // language must still count as chosen.
                    storage.SaveProperty(Constants.LanguageSelectClickedPropertyKey, true);
                    storage.SaveProperty(Constants.LanguageKey, key);

                    try
                    {
                        language.InitLanguage(language.SupportOrDefaultEnglish(key));
                        await language.UpdateListJson(key);
                        await notification.LoadNotification();
                    }
                    catch (Exception)
                    {
                        await navigation.DisplayAlertAsync(Strings.Network_Error_Title,
                            Strings.Network_Error_Message_Unload, Strings.OK);
                        return;
                    }

                    if (isFirstRun)
                    {
                        navigation.NavigateRootTo("Common.AppTabbed");
                    }
                    else
                    {
                        await navigation.GoBack();
                    }
                });

            AppearingCommand.Subscribe(_ => analytics.TrackingPage(TrackingPage.Language));
        }
    }
}
