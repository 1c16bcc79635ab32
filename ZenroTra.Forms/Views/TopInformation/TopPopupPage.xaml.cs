using ZenroTra.Core.ViewModels;
using ZenroTra.Core.ViewModels.TopInformation;
using Rg.Plugins.Popup.Pages;

namespace ZenroTra.Forms.Views.TopInformation
{
    /// <summary>
    /// Notices popup over the program list; the notices count as seen once it disappears.
    /// </summary>
    public partial class TopPopupPage : PopupPage
    {
        readonly TopPopupViewModel viewModel;

        public TopPopupPage()
        {
            InitializeComponent();
            BindingContext = viewModel = ViewModelLocator.TopPopupViewModel;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            viewModel.OnDisappearingCommand.Execute();
        }
    }
}
