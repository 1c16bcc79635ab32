/*
 * Drives the News tab (tab index 2) and checks the URL the app's web view loads, its user agent,
 * its toolbar buttons and where followed links go. ToNews taps the tab and waits until the native
 * view has a URL. It returns both the Forms page and the Android view, so later checks read Url
 * and ReloadCount straight from the view. TapWebButton searches only the first row of the page's
 * content, which keeps it from matching the player bar's button with the same text.
 */
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;
using ZenroTra.Core.Resources;
using ZenroTra.Forms.Views;
using ZenroTra.Forms.Views.News;
using AWebView = Android.Webkit.WebView;

namespace ZenroTra.Screens.Tests
{
    /// <summary>
    /// The News tab: the news site for the language in the app's web view.
    /// </summary>
    public class NewsTabTests : ScreensApp
    {
        static (WebPage Page, AWebView View) ToNews()
        {
            Screen.TapTab(2);
            var page = Screen.WaitForPage<WebPage>();
            var view = ((WebViewRenderer)Screen.RendererOf(page.AppWebView)).Control;
            // Callers compare view.Url at once, so returning before the first load has begun would
            // have them read null.
            Assert.True(Screen.WaitFor(() => view.Url != null));
            return (page, view);
        }

        /// <summary>The web page's own toolbar button (the player bar has a ▶ too).</summary>
        static void TapWebButton(WebPage page, string text) =>
            Screen.Tap(((StackLayout)page.Content).Children.OfType<StackLayout>().First().Children.OfType<Button>().Single(b => b.Text == text));

        [Fact]
        public void NewsShowsTheLanguagesPageAndKeepsOnlyItsOwnLinksInside()
        {
            var device = LaunchToPrograms();
            var (page, view) = ToNews();
            var top = Server.BaseUrl + "/news/en/index.html";
            var article = Server.BaseUrl + "/news/en/article1.html";
            Assert.Equal(top, view.Url);
            Assert.EndsWith("Safari/537.36 RADIOJAPAN/2.0.3", view.Settings.UserAgentString);

            Screen.FollowLink(page.AppWebView, article);
            TapWebButton(page, "\u25C0");
            Assert.Equal(top, view.Url);
            TapWebButton(page, "\u25B6");
            Assert.Equal(article, view.Url);
            TapWebButton(page, "\u21BB");
            Assert.Equal(1, view.ReloadCount);

            Screen.FollowLink(page.AppWebView, "http://www.example.com/");
            Assert.True(Screen.WaitFor(() => device.OpenedOutside.Count == 1));
            Assert.Equal("http://www.example.com/", device.OpenedOutside[0].DataString);
            // Requests are cleared so the check below sees only what the listen link caused.
            Server.ClearRequests();
            Screen.FollowLink(page.AppWebView, Server.BaseUrl + "/news/listen/en/latest");
            Assert.True(Screen.WaitFor(() => Server.Requests.Contains("/audio/news/en/latest.m3u8")));
            // Neither the outside link nor the listen link changed the page in the view; the
            // listen link made the app fetch the matching audio playlist instead.
            Assert.Equal(article, view.Url);

            // Tapping the News tab while it is already shown brings the view back to the
            // language's top page.
            Screen.TapTab(2);
            Assert.True(Screen.WaitFor(() => view.Url == top));
            // Going home reloads the view, making the second reload after the one the button
            // caused.
            device.PressHome();
            Assert.True(Screen.WaitFor(() => view.ReloadCount == 2));
        }

        [Fact]
        public void WithNoHistoryBackAndForwardStayAndTheBrowserButtonOpensThePageShown()
        {
            var device = LaunchToPrograms();
            var (page, view) = ToNews();

            TapWebButton(page, "\u25C0");
            TapWebButton(page, "\u25B6");
            Assert.Equal(Server.BaseUrl + "/news/en/index.html", view.Url);

            // This button hands the URL now shown, here the top page, to an outside app.
            TapWebButton(page, "\u2197");
            Assert.True(Screen.WaitFor(() => device.OpenedOutside.Count == 1));
            Assert.Equal(Server.BaseUrl + "/news/en/index.html", device.OpenedOutside[0].DataString);
        }

        [Fact]
        public void AnotherLanguageChosenInSettingsShowsItsNewsPage()
        {
            LaunchToPrograms();
            var (_, view) = ToNews();

            ChangeLanguageInSettings("ar");

            Screen.WaitForPage<WebPage>();
            Assert.True(Screen.WaitFor(() => view.Url == Server.BaseUrl + "/news/ar/index.html"));
        }

        [Fact]
        public void GoingToSleepBeforeTheTabsExistIsHarmless()
        {
            var device = Launch();
            Screen.WaitForPage<PrivacyPolicyPage>();

            // Going home while only the privacy page is up must not crash; WaitForIdle lets
            // deferred work run before the crash list is read.
            device.PressHome();
            device.WaitForIdle();
            Assert.Empty(device.Crashes);
        }
    }
}
