using Android.App;
using Android.Widget;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using ZenroTra.App.Tests;
using ZenroTra.Core.Resources;
using ZenroTra.Forms.Views.Program;
using ZenroTra.Forms.Views.TopInformation;

namespace ZenroTra.Screens.Tests
{
    /// <summary>
    /// The screens' tests start where a user is after a first launch: on the Program tab.
    /// </summary>
    public abstract class ScreensApp : TheApp
    {
        /// <summary>A fresh install taken to the tabs, with the notices' popup closed.</summary>
        protected static AndroidHost ToProgramTab(string language = "en")
        {
            var device = LaunchToTabs(language);
            Screen.WaitForPage<TopPopupPage>();
            Screen.Tap(Strings.OK);
            Screen.WaitForPage<MainListPage>();
            return device;
        }

        /// <summary>The TextView the label is drawn with.</summary>
        protected static TextView TextViewOf(Label label) => ((LabelRenderer)Screen.RendererOf(label)).Control;
    }
}
