/*
 * Contract for navigation: replacing or resetting the root page, switching tabs, and pushing pages
 * by name with an optional parameter and modal flag. It also covers going back or closing, opening
 * a URI, and showing alerts, action sheets and popups.
 */
using System.Threading.Tasks;

namespace ZenroTra.Core.Services
{
    public interface INavigationService
    {
        void Replace(string pageName, object param = null);
        void NavigateRootTo(string pageName, object param = null);
        void NavigateTabTo(TabType tab, object param = null);
        Task NavigateTo(string pageName, object param = null, bool modal = false);
        Task GoBack();
        Task CloseAsync();
        void OpenUri(System.Uri uri);
        Task<string> DisplayActionSheetAsync(string title, string cancel, string destruction, params string[] buttons);
        Task DisplayAlertAsync(string title, string message, string cancel);
        /// <summary>
        /// Unlike the three-argument overload, this one yields a bool for its accept and cancel
        /// buttons.
        /// </summary>
        Task<bool> DisplayAlertAsync(string title, string message, string accept, string cancel);
        Task NavigateToPopup(string pageName, object param = null, bool animate = true);
        Task ClosePopup(bool animate = true);
    }
}
