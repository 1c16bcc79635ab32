using System;
using ZenroTra.Core.ViewModels;
using ZenroTra.Core.ViewModels.Program;
using Xamarin.Forms;

namespace ZenroTra.Forms.Views.Program
{
    /// <summary>
    /// One program: its texts and images and a play button. Disposed with its view model once popped.
    /// </summary>
    public partial class DetailsPage : ContentPage, IDisposable
    {
        readonly DetailsViewModel viewModel;

        public DetailsPage()
        {
            InitializeComponent();
            BindingContext = viewModel = ViewModelLocator.DetailsViewModel;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            viewModel.IfNeedReload();
            viewModel.AppearingCommand.Execute();
        }

        public void Dispose()
        {
            viewModel.Dispose();
        }
    }
}
