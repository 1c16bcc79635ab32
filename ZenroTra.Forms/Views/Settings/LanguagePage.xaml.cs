/*
 * Binds the language list to the locator's view model and runs its appearing command on each
 * appearance. Taps go to SelectedItemCommand.
 */
using ZenroTra.Core.ViewModels;
using ZenroTra.Core.ViewModels.Settings;
using ZenroTra.Core.Models;
using Xamarin.Forms;

namespace ZenroTra.Forms.Views.Settings
{
    /// <summary>
    /// Language choice: a tap checks a row, the toolbar's Select confirms it.
    /// </summary>
    public partial class LanguagePage : ContentPage
    {
        readonly LanguageViewModel viewModel;

        public LanguagePage()
        {
            InitializeComponent();
            BindingContext = viewModel = ViewModelLocator.LanguageViewModel;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            viewModel.AppearingCommand.Execute();
        }

        void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            // The item is cast with as, so an item of another type reaches the command as null.
            viewModel.SelectedItemCommand.Execute(e.Item as SupportLanguageViewCellModel);
        }
    }
}
