/*
 * Drives Xamarin.Forms navigation from page names: each name is turned into a page instance by
 * reflection, and the page's view model receives the optional parameter. The page is then pushed,
 * made root, shown modally, or shown as an Rg popup. Stack operations use whatever
 * Application.Current.MainPage is at call time, so Replace and NavigateRootTo change where later
 * pushes land. While a modal is open, pushes and back navigation act inside the top modal's own
 * stack. The constructor hooks ModalPopped to dispose popped modals, and Dispose unhooks it.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ZenroTra.Core.Services;
using ZenroTra.Core.ViewModels;
using ZenroTra.Forms.Views.Common;
using ZenroTra.Forms.Views.Live;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;

namespace ZenroTra.Forms.Services
{
    public class FormsNavigationService : INavigationService, IDisposable
    {
        public FormsNavigationService()
        {
            Application.Current.ModalPopped += OnCurrentOnModalPopped;
        }

        /// <summary>
        /// Read on every use rather than cached, so it always follows the current MainPage after a
        /// root change.
        /// </summary>
        private INavigation navigation => Application.Current.MainPage.Navigation;

        public Task GoBack()
        {
            // Modals are pushed wrapped in their own navigation page, so going back inside an open
            // modal pops within that wrapper instead of the root stack.
            if (navigation.ModalStack.Any())
            {
                return navigation.ModalStack.LastOrDefault().Navigation.PopAsync();
            }
            return navigation.PopAsync();
        }

        public void Replace(string pageName, object param = null)
        {
            // The new page is built before the old root is disposed, so a failed lookup leaves the
            // current root untouched.
            var nextPage = NextPage(pageName, param);
            var disposable = Application.Current.MainPage as IDisposable;
            disposable?.Dispose();
            // Unlike NavigateRootTo, the page is set without a navigation wrapper, so later
            // PushAsync calls need some other navigation host.
            Application.Current.MainPage = nextPage;
        }

        public void NavigateRootTo(string pageName, object param = null)
        {
            var nextPage = NextPage(pageName, param);
            var disposable = Application.Current.MainPage as IDisposable;
            disposable?.Dispose();
            Application.Current.MainPage = new AppNavigationPage(nextPage);
        }

        public void NavigateTabTo(TabType tab, object param = null)
        {
            // Rebuilds the tabbed root on every call, dropping the old root's state. No parameter
            // is passed, so NextPage's TabbedPage branch is skipped here.
            NavigateRootTo("Common.AppTabbed");

            var navigationPage = Application.Current.MainPage as NavigationPage;
            var tabbedPage = navigationPage?.CurrentPage as TabbedPage;
            // Covers a root that is not a NavigationPage whose current page is a TabbedPage; the
            // call then does nothing further.
            if (tabbedPage == null)
            {
                return;
            }

            // The TabType value is used directly as the child index, so enum order must match the
            // tab order. A parameter goes to that tab's view model, as NextPage hands it on.
            var page = tabbedPage.Children[(int) tab];
            if (param != null) (page.BindingContext as IBaseViewModel)?.NavigateTo(param);
            tabbedPage.CurrentPage = page;
        }

        public Task NavigateTo(string pageName, object param = null, bool modal = false)
        {
            var nextPage = NextPage(pageName, param);

            if (modal)
            {
                // The modal gets its own navigation page so later non-modal NavigateTo calls can
                // push inside it.
                return navigation.PushModalAsync(new AppNavigationPage(nextPage));
            }

            if (navigation.ModalStack.Any())
            {
                return navigation.ModalStack.LastOrDefault().Navigation.PushAsync(nextPage);
            }
            return navigation.PushAsync(nextPage);
        }

        private static Page NextPage(string pageName, object param)
        {
            // Page types are found by convention: "Live.Foo" resolves to
            // ZenroTra.Forms.Views.Live.FooPage. An unknown name makes Type.GetType return null,
            // and CreateInstance then throws.
            var nextPage = Activator.CreateInstance(Type.GetType($"ZenroTra.Forms.Views.{pageName}Page")) as Page;

            // Reached when the named type exists but is not a Page.
            if (nextPage == null)
            {
                throw new Exception(string.Empty);
            }

            // A tabbed page with a parameter must contain a TimeTablePage child; that tab's view
            // model receives the parameter and the tab is selected.
            if (nextPage is TabbedPage && param != null)
            {
                var tabbedPage = nextPage as TabbedPage;
                var timetablePage = tabbedPage.Children.FirstOrDefault(p => p is TimeTablePage);

                (timetablePage.BindingContext as IBaseViewModel)?.NavigateTo(param);
                tabbedPage.SelectedItem = timetablePage;

                return tabbedPage;
            }

            var vm = nextPage.BindingContext as IBaseViewModel;
            // The parameter is dropped without notice when the view model does not implement
            // IBaseViewModel.
            if (param != null && vm != null)
            {
                vm.NavigateTo(param);
            }

            return nextPage;
        }

        public void OpenUri(Uri uri)
        {
            try
            {
                // Any exception from opening the URI is swallowed, so callers get no signal of
                // failure.
                Device.OpenUri(uri);
            }
            catch (Exception)
            {
                // ignored
            }
        }

        public Task CloseAsync()
        {
            if (navigation.ModalStack.Any())
            {
                return navigation.PopModalAsync();
            }
            // Calling this with no modal open is treated as a caller error.
            throw new Exception("Not modal stack");
        }

        private void OnCurrentOnModalPopped(object sender, ModalPoppedEventArgs e)
        {
            // Popped modals are the navigation wrappers from NavigateTo; any wrapper that
            // implements IDisposable is disposed here.
            var disposable = e.Modal as IDisposable;
            disposable?.Dispose();
        }

        public void Dispose()
        {
            // Detaches from Application.Current, which otherwise keeps this instance alive and
            // reacting to modal pops.
            Application.Current.ModalPopped -= OnCurrentOnModalPopped;
        }

        public Task<string> DisplayActionSheetAsync(string title, string cancel, string destruction, params string[] buttons)
        {
            // Dialogs are shown by the current root page, even while a modal is on top.
            return Application.Current.MainPage.DisplayActionSheet(title, cancel, destruction, buttons);
        }

        public Task DisplayAlertAsync(string title, string message, string cancel)
        {
            return Application.Current.MainPage.DisplayAlert(title, message, cancel);
        }

        public Task<bool> DisplayAlertAsync(string title, string message, string accept, string cancel)
        {
            return Application.Current.MainPage.DisplayAlert(title, message, accept, cancel);
        }

        public Task NavigateToPopup(string pageName, object param = null, bool animate = true)
        {
            // Uses the same name convention as NextPage, but the type must be a PopupPage and
            // there is no tabbed-page handling.
            var nextPage = Activator.CreateInstance(Type.GetType($"ZenroTra.Forms.Views.{pageName}Page")) as Rg.Plugins.Popup.Pages.PopupPage;

            if (nextPage == null)
            {
                throw new Exception(string.Empty);
            }
            
            var vm = nextPage.BindingContext as IBaseViewModel;
            if (param != null && vm != null)
            {
                vm.NavigateTo(param);
            }

            return Application.Current.MainPage.Navigation.PushPopupAsync(nextPage, animate);
        }

        public Task ClosePopup(bool animate = true)
        {
            // Pops the topmost popup from the Rg popup stack.
            return Application.Current.MainPage.Navigation.PopPopupAsync(animate);
        }
    }
}
