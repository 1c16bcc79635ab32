/*
 * Checks the Program tab against the test server's three programs: titles, dates and image URLs in
 * the list, the details page a tapped row opens, and Settings opening as a single modal page. The
 * notice tests start from LaunchToTabs so that the notice popup appears. One passes the same files
 * directory to a second Launch to show that dismissed notices are remembered across launches.
 * Another rebuilds the tabs through a deep link and checks that the popup appears again without
 * duplicating notices.
 */
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;
using ZenroTra.Core.Resources;
using ZenroTra.Core.ViewModels.Program;
using ZenroTra.Core.ViewModels.TopInformation;
using ZenroTra.Forms.Views.Control;
using ZenroTra.Forms.Views.Program;
using ZenroTra.Forms.Views.Settings;
using ZenroTra.Forms.Views.TopInformation;

namespace ZenroTra.Screens.Tests
{
    /// <summary>
    /// The Program tab: the program list, and the notices' popup over it.
    /// </summary>
    public class ProgramTabTests : ScreensApp
    {
        [Fact]
        public void ProgramListShowsTheServersProgramsAndOpensDetailsAndSettings()
        {
            var device = LaunchToPrograms();
            var programs = ((MainListViewModel)Screen.Front.BindingContext).ProgramList;
            // The list fills from the server asynchronously, so rows are looked for only after all
            // three programs have arrived.
            Assert.True(Screen.WaitFor(() => programs.Count == 3));

            Assert.NotNull(Screen.Find<Label>("Music Journey"));
            Assert.NotNull(Screen.Find<Label>("Songs of spring"));
            Assert.NotNull(Screen.Find<Label>("April 1, 2024"));
            var image = (UriImageSource)Screen.Elements.OfType<Image>().First().Source;
            Assert.Equal(Server.BaseUrl + "/img/programs/p101.png", image.Uri.ToString());

            // Index 1 is the second program; the details page takes that program's title.
            Screen.TapItem(programs[1]);
            Assert.Equal("World Report", Screen.WaitForPage<DetailsPage>().Title);
            device.PressBack();
            Screen.WaitForPage<MainListPage>();

            Screen.Tap(Strings.Common_Setting);
            Screen.WaitForPage<SettingsPage>();
            // Exactly one modal page: Settings is pushed modally over the tabs, not onto the tab's
            // navigation stack.
            Assert.Single(Screen.Application.MainPage.Navigation.ModalStack);
        }

        [Fact]
        public void NoticesShowOnceWithTheirLinksAndAreNotShownAtTheNextLaunch()
        {
            var files = NewFilesDir();
            var device = LaunchToTabs(filesDir: files);
            Screen.WaitForPage<TopPopupPage>();

            // Newest first; the anchor became its text.
            var notices = Screen.Elements.OfType<LinkersLabel>().ToList();
            Assert.Equal(new[] { "Schedule changes this week.\nMore at " + Server.BaseUrl + "/index.html",
                                 "Welcome to the new app.\nSee how to listen for details." },
                notices.Select(notice => notice.Text));
            Screen.TapLink(notices[1], "how to listen");
            Assert.True(Screen.WaitFor(() => device.OpenedOutside.Count == 1));
            Assert.Equal(Server.BaseUrl + "/about.html", device.OpenedOutside[0].DataString);

            Screen.Tap(Strings.OK);
            Screen.WaitForPage<MainListPage>();

            // Reusing the directory keeps what was saved when OK was tapped, so this launch must
            // not show the popup.
            Launch(files);
            var programs = ((MainListViewModel)Screen.WaitForPage<MainListPage>().BindingContext).ProgramList;
            Assert.True(Screen.WaitFor(() => programs.Count == 3));
            Assert.DoesNotContain(Screen.Pages, page => page is TopPopupPage);
        }

        [Fact]
        public void RebuiltTabsShowEachUnseenNoticeOnce()
        {
            var device = LaunchToTabs();
            Screen.WaitForPage<TopPopupPage>();

            // A deep link rebuilds the tabs; the new program tab shows the notices not yet seen.
            device.OpenUrl("nhkwrjand://?view=clip");
            Assert.True(Screen.WaitFor(() => Screen.Pages.OfType<TopPopupPage>().Count() == 2));
            var notices = ((TopPopupViewModel)Screen.FrontBindingContext).NoticeList;
            // A false result means the count stayed at 2 for the whole wait; an extra or lost
            // notice fails the test and prints the messages shown.
            Assert.False(Screen.WaitFor(() => notices.Count != 2, 500), string.Join(" | ", notices.Select(n => n.Message)));
        }
    }
}
