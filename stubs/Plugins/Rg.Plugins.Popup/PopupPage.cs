// Stands in for Rg.Plugins.Popup's Rg.Plugins.Popup.Pages.PopupPage: a page shown above the current
// screen rather than pushed onto a navigation stack. It is an ordinary ContentPage here; the popup
// stack in PopupNavigation is what shows it.
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Pages
{
    public class PopupPage : ContentPage
    {
    }
}
