/*
 * Common base for the tab view models: holds the navigation service for subclasses and wires
 * SettingCommand to open the settings page, on top of the audio and language state from
 * AudioViewModel.
 */
using System;
using Reactive.Bindings;
using ZenroTra.Core.Services;

namespace ZenroTra.Core.ViewModels.Tabbed
{
    public abstract class BaseTabViewModel : AudioViewModel
    {
        public INavigationService Navigation { get; set; }

        public AsyncReactiveCommand SettingCommand { get; } = new AsyncReactiveCommand();

        protected BaseTabViewModel(INavigationService navigationService, IAudioService audioService, ILanguageService languageService)
            : base(audioService, languageService)
        {
            Navigation = navigationService;
            SettingCommand.Subscribe(async _ =>
                    {
                        await Navigation.NavigateTo("Settings.Settings", null, true);
                    });
        }
    }
}
