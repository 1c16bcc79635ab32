/*
 * Each test launches the app against the shared RadioServer, changes one server setting or reuses
 * a files folder, and then waits for the page or alert that the launch checks lead to. The base
 * constructor resets the server settings before every test. Launching again with the same files
 * folder restarts the same install instead of making a fresh one. That is how the tests check that
 * an accepted agreement and a chosen language are kept. Screen and Server calls are asynchronous
 * against the app, so every check after a launch waits.
 */
using System.Linq;
using Taldavex.Xamarin.Bindings.AdobeAnalytics.Android;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;
using ZenroTra.Core.Resources;
using ZenroTra.Forms.Views;
using ZenroTra.Forms.Views.Common;
using ZenroTra.Forms.Views.Program;
using ZenroTra.Forms.Views.Settings;

namespace ZenroTra.App.Tests
{
    /// <summary>
    /// The launch jobs: the checks App.OnStart makes against the backend, the agreement and the
    /// language choice.
    /// </summary>
    public class LaunchTests : TheApp
    {
        [Fact]
        public void FirstLaunchShowsTheConfigsAgreementAndStartsAnalytics()
        {
            // A fresh install: the analytics SDK has no user yet.
            Config.UserIdentifier = null;
            // Without a folder, Launch makes a new empty one, so this is a first run.
            Launch();

            Screen.WaitForPage<PrivacyPolicyPage>();
            // Screen.Lines records the pages in the order they appeared, so the launch page must
            // come before the agreement.
            Assert.StartsWith("[screen] LaunchPage", Screen.Lines.First());
            Assert.NotNull(Screen.Find<Label>("Privacy Policy"));
            Assert.NotNull(Screen.Find<Label>("Please read the Terms of Use and the Privacy Policy.\nTap Continue to agree."));
            Assert.NotNull(Screen.Find<Button>("Continue"));
            // After launch, the app has copied the SDK's tracking identifier into the user
            // identifier that was cleared above.
            Assert.Equal(Analytics.TrackingIdentifier, Config.UserIdentifier);
        }

        [Fact]
        public void MaintenanceShowsTheImageAndTheStatusMessage()
        {
            // Changes the base constructor's 0. The launch page stays in front and shows its image
            // and the maintenance text.
            Server.ServiceStatus = 1;
            Launch();

            Assert.True(Screen.WaitFor(() =>
                Screen.Find<Label>("The service is under maintenance. Please try again later.")?.IsVisible == true));
            Assert.IsType<LaunchPage>(Screen.Front);
            Assert.True(Screen.Elements.OfType<Image>().Single().IsVisible);
        }

        /// <summary>
        /// Each row sets only one of the two version fields, so either field alone must force the
        /// update alert.
        /// </summary>
        [Theory]
        [InlineData("9.9.9", null)]
        [InlineData(null, "99")]
        public void ForcedUpdateOpensTheStoreAndAsksAgainUntilLater(string currentVersion, string targetOsVersion)
        {
            Server.AndroidCurrentVersion = currentVersion;
            Server.AndroidTargetOSVersion = targetOsVersion;
            var device = Launch();

            var alert = Screen.WaitForAlert();
            Assert.Equal("A new version is available. Please update the app.", alert.Message);
            Assert.Equal(new[] { "Update", Strings.Later }, alert.Buttons);
            Screen.Choose("Update");
            // Update opens the store page outside the app. The test waits because the intent is
            // recorded asynchronously.
            Assert.True(Screen.WaitFor(() => device.OpenedOutside.Count == 1));
            Assert.Equal(Server.BaseUrl + "/store/app.html", device.OpenedOutside[0].DataString);

            // After Update, the alert comes back as a new one, so the user cannot get past it that
            // way. Only Later lets the launch go on to the agreement.
            Assert.NotSame(alert, Screen.WaitForAlert());
            Screen.Choose(Strings.Later);
            Screen.WaitForPage<PrivacyPolicyPage>();
        }

        [Fact]
        public void UnreachableBackendShowsNoConnectionThenDisconnected()
        {
            // WhileServerDown restarts the server on its old port in a finally block, so a failed
            // assert here does not break later tests.
            WhileServerDown(() =>
            {
                Launch();

                Assert.Equal(Strings.NoNetworkConnection, Screen.WaitForAlert().Message);
                // Answering the alert brings up the disconnected label.
                Screen.Answer(true);
                Assert.True(Screen.WaitFor(() => Screen.Find<Label>(Strings.NetworkIsDisconnected)?.IsVisible == true));
            });
        }

        [Fact]
        public void AgreementOpensItsLinksAndIsAskedAgainOnlyForANewerDate()
        {
            // One folder for all three launches, so they are the same install.
            var files = NewFilesDir();
            Launch(files);
            Screen.WaitForPage<PrivacyPolicyPage>();

            Screen.Tap("Terms of Use");
            Screen.Tap("Privacy Policy");
            // The links open in the order they were tapped. Both are built from the server's base
            // URL.
            Assert.True(Screen.WaitFor(() => Screen.OpenedUris.Count == 2));
            Assert.Equal(new[] { Server.BaseUrl + "/terms.html", Server.BaseUrl + "/privacy.html" },
                Screen.OpenedUris.Select(uri => uri.ToString()));

            Screen.Tap("Continue");
            Screen.WaitForPage<LanguagePage>();

            // The agreement is kept in the folder, so this relaunch goes straight to the language
            // page, which has not been answered yet.
            Launch(files);
            Screen.WaitForPage<LanguagePage>();

            // An agreement date newer than the accepted one makes the agreement page come back.
            Server.AgreementUpdate = "20990101";
            Launch(files);
            Screen.WaitForPage<PrivacyPolicyPage>();
        }

        [Fact]
        public void ChosenLanguageIsKeptAndTheTabsOpenInIt()
        {
            var files = NewFilesDir();
            // Clearing the requests leaves only this launch's requests to check.
            Server.ClearRequests();
            LaunchToTabs("ar", files);
            // The program tab comes with the notices' popup over it.
            Assert.True(Screen.WaitFor(() => Screen.Pages.OfType<MainListPage>().Any()));
            var tabs = Screen.Pages.OfType<AppTabbedPage>().Single();
            Assert.Equal(new[] { Strings.Program_Title, Strings.Live_Title, Strings.News_Title },
                tabs.Children.Select(tab => tab.Title));
            // The language set and the news feed are both fetched for the chosen language.
            Assert.Contains("/app/radio/langset/ar.json", Server.Requests);
            Assert.Contains("/api/ar/news.json", Server.Requests);

            Server.ClearRequests();
            // The same folder keeps ar, so this launch goes straight to the tabs and requests the
            // program list in Arabic.
            Launch(files);
            Assert.True(Screen.WaitFor(() => Screen.Pages.OfType<MainListPage>().Any()));
            Assert.True(Screen.WaitFor(() => Server.Requests.Contains("/api/ar/program.json")));
        }
    }
}
