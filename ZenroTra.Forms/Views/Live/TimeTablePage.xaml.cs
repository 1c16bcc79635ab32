using System;
using ZenroTra.Core.Models;
using ZenroTra.Core.ViewModels;
using ZenroTra.Core.ViewModels.Live;
using Xamarin.Forms;

namespace ZenroTra.Forms.Views.Live
{
    /// <summary>
    /// Live tab: today's and tomorrow's timetable. A tap plays what is on now, or adds or removes a
    /// reminder for what comes later.
    /// </summary>
    public partial class TimeTablePage : ContentPage, IDisposable
    {
        readonly TimeTableViewModel viewModel;

        public TimeTablePage()
        {
            InitializeComponent();
            BindingContext = viewModel = ViewModelLocator.TimeTableViewModel;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            viewModel.IfNeedReload();
            viewModel.AppearingCommand.Execute();
        }

        void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            viewModel.SelectedCommand.Execute(e.Item as LiveContentsViewCellModel);
        }

        public void Dispose()
        {
            viewModel.Dispose();
        }
    }
}
