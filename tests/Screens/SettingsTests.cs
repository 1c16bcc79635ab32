/*
 * Opens Settings from the program list and walks its rows: the version detail, four rows whose
 * links open outside the app in order, the Notifications and Languages pages with Back returning
 * to Settings, and Done closing the modal. The second test opens the acknowledgments page and
 * checks its title and the start of its single label's text.
 */
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;
using ZenroTra.Core.Resources;
using ZenroTra.Forms.Views.Program;
using ZenroTra.Forms.Views.Settings;

namespace ZenroTra.Screens.Tests
{
    /// <summary>
    /// Settings, opened over the tabs, and the acknowledgments page under it.
    /// </summary>
    public class SettingsTests : ScreensApp
    {
        [Fact]
        public void EachRowDoesWhatItSaysAndDoneCloses()
        {
            var device = LaunchToPrograms();
            Screen.Tap(Strings.Common_Setting);
            Screen.WaitForPage<SettingsPage>();
            // The manifest's android:versionName, through IAppVersionService.
            Assert.Equal("2.0.3", Screen.Find<TextCell>(Strings.Version).Detail);

            Screen.Tap(Strings.Terms_of_Use);
            Screen.Tap(Strings.VALRORO_Policy);
            Screen.Tap(Strings.About_VALRORO_WORLD);
            Screen.Tap(Strings.Open_VALRORO_WORLD_in_browser);
            // Each of the four taps above sends one intent; waiting for all four keeps the order
            // check below from running too early.
            Assert.True(Screen.WaitFor(() => device.OpenedOutside.Count == 4));
            Assert.Equal(new[] { "/terms.html", "/privacy.html", "/about.html", "/index.html" }.Select(path => Server.BaseUrl + path),
                device.OpenedOutside.Select(intent => intent.DataString));

            Screen.Tap(Strings.Notifications);
            Screen.WaitForPage<NotificationPage>();
            device.PressBack();
            Screen.WaitForPage<SettingsPage>();
            Screen.Tap(Strings.Languages);
            Screen.WaitForPage<LanguagePage>();
            device.PressBack();
            Screen.WaitForPage<SettingsPage>();

            Screen.Tap(Strings.Settings_Done);
            Screen.WaitForPage<MainListPage>();
            // An empty modal stack shows that Done dismissed Settings rather than leaving it under
            // the list.
            Assert.Empty(Screen.Application.MainPage.Navigation.ModalStack);
        }

        [Fact]
        public void AcknowledgmentsOpenFromSettingsWithTheirText()
        {
            LaunchToPrograms();
            Screen.Tap(Strings.Common_Setting);
            Screen.WaitForPage<SettingsPage>();

            Screen.Tap(Strings.Acknowledgments);
            var page = Screen.WaitForPage<AcknowledgmentsPage>();
            Assert.Equal(Strings.Acknowledgments, page.Title);
            // The page must hold exactly one label, carrying the whole acknowledgments text.
            var text = Screen.Elements.OfType<Label>().Single().Text;
            Assert.StartsWith("This app uses the following open-source software.", text);
            Assert.Contains("Xamarin.Forms - MIT License", text);
        }
    }
}
