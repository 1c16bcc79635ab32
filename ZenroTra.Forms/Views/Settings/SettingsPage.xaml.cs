/*
 * Binds the settings page to the locator's view model and runs its appearing command every time
 * the page appears. The page has no Dispose, so its view model is not disposed here.
 */
using ZenroTra.Core.ViewModels;
using ZenroTra.Core.ViewModels.Settings;
using Xamarin.Forms;

namespace ZenroTra.Forms.Views.Settings
{
    /// <summary>
    /// Settings, opened as a modal from the tabs.
    /// </summary>
    public partial class SettingsPage : ContentPage
    {
        readonly SettingsViewModel viewModel;

        public SettingsPage()
        {
            InitializeComponent();
            BindingContext = viewModel = ViewModelLocator.SettingsViewModel;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            viewModel.AppearingCommand.Execute();
        }
    }
}
