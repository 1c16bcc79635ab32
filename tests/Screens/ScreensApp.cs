using Android.Widget;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using ZenroTra.App.Tests;
using ZenroTra.Core.Resources;
using ZenroTra.Forms.Views.Settings;

namespace ZenroTra.Screens.Tests
{
    /// <summary>
    /// The screens' tests start where a user is after a first launch: on the Program tab.
    /// </summary>
    public abstract class ScreensApp : TheApp
    {
        /// <summary>Opens Settings over the tabs, chooses the language on its language page and taps Done.</summary>
        protected static void ChangeLanguageInSettings(string language)
        {
            Screen.Tap(Strings.Common_Setting);
            Screen.WaitForPage<SettingsPage>();
            Screen.Tap(Strings.Languages);
            ChooseLanguage(language);
            Screen.WaitForPage<SettingsPage>();
            Screen.Tap(Strings.Settings_Done);
        }

        /// <summary>The TextView the label is drawn with.</summary>
        protected static TextView TextViewOf(Label label) => ((LabelRenderer)Screen.RendererOf(label)).Control;
    }
}
