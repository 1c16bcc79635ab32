// Stands in for Rg.Plugins.Popup's Android half (Rg.Plugins.Popup.Popup): Init, as the activity starts, leaves no popup
// open, and SendBackPressed hands the back key to the top popup first.
using System;
using Android.Content;
using Android.OS;
using Rg.Plugins.Popup.Services;

namespace Rg.Plugins.Popup
{
    public static class Popup
    {
        public static void Init(Context context, Bundle bundle)
        {
            PopupNavigation.Clear();
        }

        /// <summary>With a popup open, the top popup takes the back key (it closes unless it handles the key) and true is
        /// returned; with none, backPressedHandler runs and false is returned.</summary>
        public static bool SendBackPressed(Action backPressedHandler = null) => PopupNavigation.SendBackPressed(backPressedHandler);
    }
}
