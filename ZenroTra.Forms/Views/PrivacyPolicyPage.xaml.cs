using ZenroTra.Core.ViewModels;
using Xamarin.Forms;

namespace ZenroTra.Forms.Views
{
    /// <summary>
    /// Agreement screen shown before first use and after the published agreement changes.
    /// </summary>
    public partial class PrivacyPolicyPage : ContentPage
    {
        public PrivacyPolicyPage()
        {
            InitializeComponent();
            BindingContext = ViewModelLocator.PrivacyPolicyViewModel;
        }
    }
}
