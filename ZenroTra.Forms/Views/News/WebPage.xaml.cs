using System;
using System.Linq;
using ZenroTra.Core.ViewModels;
using ZenroTra.Core.ViewModels.News;
using Xamarin.Forms;

namespace ZenroTra.Forms.Views.News
{
    /// <summary>
    /// News tab: the news site in a web view. Pages under the configured internal prefixes stay in
    /// the app, listen links play the news clip, any other link opens in the browser.
    /// </summary>
    public partial class WebPage : ContentPage, IDisposable
    {
        readonly WebViewModel viewModel;

        public WebPage()
        {
            InitializeComponent();
            BindingContext = viewModel = ViewModelLocator.WebViewModel;

            // The web view's actions are set by its renderer once it is on screen, so they are read
            // at the time of each call.
            viewModel.Refresh = () => AppWebView.RefreshCommand?.Invoke();
            viewModel.GoBack = () => AppWebView.GoBackCommand?.Invoke();
            viewModel.CanGoBack = () => AppWebView.CanGoBackFunction?.Invoke() == true;
            viewModel.GoForward = () => AppWebView.GoForwardCommand?.Invoke();
            viewModel.CanGoForward = () => AppWebView.CanGoForwardFunction?.Invoke() == true;

            AppWebView.Navigating += OnNavigating;
        }

        void OnNavigating(object sender, WebNavigatingEventArgs e)
        {
            // Listen links lie under the internal prefixes too, so they are checked first.
            if (viewModel.ListenList?.Any(prefix => e.Url.StartsWith(prefix, StringComparison.Ordinal)) == true)
            {
                e.Cancel = true;
                viewModel.ListenCommand.Execute();
                return;
            }

            if (viewModel.WhiteList.Any(prefix => e.Url.StartsWith(prefix, StringComparison.Ordinal)))
            {
                return;
            }

            e.Cancel = true;
            viewModel.GoOpenBrowser.Execute(e.Url);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            viewModel.IfNeedReload();
            viewModel.AppearingCommand.Execute();
        }

        public void Dispose()
        {
            AppWebView.Navigating -= OnNavigating;
            viewModel.Dispose();
        }
    }
}
