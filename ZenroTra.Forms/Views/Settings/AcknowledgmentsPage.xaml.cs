/*
 * Binds the licences page to the locator's view model and runs its appearing command each time the
 * page shows. The page is not IDisposable, so nothing here disposes the view model.
 */
using ZenroTra.Core.ViewModels;
using ZenroTra.Core.ViewModels.Settings;
using Xamarin.Forms;

namespace ZenroTra.Forms.Views.Settings
{
    /// <summary>
    /// Open-source licences the app is built on.
    /// </summary>
    public partial class AcknowledgmentsPage : ContentPage
    {
        readonly AcknowledgmentsViewModel viewModel;

        public AcknowledgmentsPage()
        {
            InitializeComponent();
            BindingContext = viewModel = ViewModelLocator.AcknowledgmentsViewModel;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            viewModel.AppearingCommand.Execute();
        }
    }
}
