using System;
using ZenroTra.Core.ViewModels;
using ZenroTra.Core.ViewModels.Settings;
using Xamarin.Forms;

namespace ZenroTra.Forms.Views.Settings
{
    /// <summary>
    /// Reminder list; each row has a delete button. Disposed with its view model once popped.
    /// </summary>
    public partial class NotificationPage : ContentPage, IDisposable
    {
        readonly NotificationViewModel viewModel;

        public NotificationPage()
        {
            InitializeComponent();
            BindingContext = viewModel = ViewModelLocator.NotificationViewModel;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            viewModel.AppearingCommand.Execute();
        }

        public void Dispose()
        {
            viewModel.Dispose();
        }
    }
}
