// Stands in for Rg.Plugins.Popup's popup navigation service (Rg.Plugins.Popup.Services): the stack of
// open popups above the app's MainPage, which the platform reads to show them and to hand them the
// back key. Pushing makes the popup appear, popping makes it disappear, as on a device.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Xamarin.Forms.Platform.Android")]

namespace Rg.Plugins.Popup.Services
{
    public static class PopupNavigation
    {
        static readonly List<PopupPage> popupStack = new List<PopupPage>();

        /// <summary>
        /// Open popups, the last one on top.
        /// </summary>
        public static IReadOnlyList<PopupPage> PopupStack => popupStack;

        /// <summary>
        /// Raised after a popup came to the front and after one was closed, for the platform's screen.
        /// </summary>
        public static event EventHandler<PopupPage> Pushed;
        public static event EventHandler<PopupPage> Popped;

        public static Task PushAsync(PopupPage page, bool animate = true)
        {
            // A popup belongs to the window it is shown over; there is no animation here.
            page.Parent = Application.Current?.MainPage;
            popupStack.Add(page);
            page.SendAppearing();
            Pushed?.Invoke(null, page);
            return Task.CompletedTask;
        }

        public static Task PopAsync(bool animate = true)
        {
            var page = popupStack.LastOrDefault();
            if (page == null)
            {
                throw new InvalidOperationException("No popup is open.");
            }

            popupStack.Remove(page);
            page.SendDisappearing();
            page.Parent = null;
            Popped?.Invoke(null, page);
            return Task.CompletedTask;
        }

        /// <summary>
        /// A new activity's window has no popups: those of the last one went with it.
        /// </summary>
        internal static void Clear() => popupStack.Clear();

        /// <summary>
        /// The platform's back key. With a popup open, the top popup gets it and is closed unless it
        /// handles the key itself; returns true. With none open, backPressedHandler runs (the
        /// platform's own back behaviour) and false is returned.
        /// </summary>
        public static bool SendBackPressed(Action backPressedHandler = null)
        {
            var page = popupStack.LastOrDefault();
            if (page == null)
            {
                backPressedHandler?.Invoke();
                return false;
            }

            if (!page.SendBackButtonPressed())
            {
                PopAsync();
            }
            return true;
        }
    }
}
