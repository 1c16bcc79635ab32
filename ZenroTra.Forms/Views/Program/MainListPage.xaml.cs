/*
 * Binds the program list to the locator's view model and runs IfNeedReload, then AppearingCommand,
 * on every appearance. AppTabbedPage or AppNavigationPage calls Dispose, which disposes the view
 * model.
 */
using System;
using ZenroTra.Core.ViewModels;
using ZenroTra.Core.ViewModels.Program;
using Xamarin.Forms;

namespace ZenroTra.Forms.Views.Program
{
    /// <summary>
    /// Program tab: the program list; a tap opens the program's details.
    /// </summary>
    public partial class MainListPage : ContentPage, IDisposable
    {
        readonly MainListViewModel viewModel;

        public MainListPage()
        {
            InitializeComponent();
            BindingContext = viewModel = ViewModelLocator.MainListViewModel;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            viewModel.IfNeedReload();
            viewModel.AppearingCommand.Execute();
        }

        void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            // The tapped row goes to the command uncast, so the view model decides what type it
            // accepts.
            viewModel.SelectedItemCommand.Execute(e.Item);
        }

        public void Dispose()
        {
            viewModel.Dispose();
        }
    }
}
