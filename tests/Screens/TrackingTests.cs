/*
 * Follows one walk through the screens and checks the page names sent as analytics hits once the
 * privacy agreement is accepted on first launch. Hits already recorded are skipped by remembering
 * their count at the start. Shows waits until the last sent page name matches before the next
 * step, so each navigation is checked in order.
 */
using System.Linq;
using Taldavex.Xamarin.Bindings.AdobeAnalytics.Android;
using Xamarin.Forms.Platform.Android;
using Xunit;
using ZenroTra.Core.Resources;
using ZenroTra.Core.ViewModels.Program;

namespace ZenroTra.Screens.Tests
{
    /// <summary>
    /// Page tracking: each screen, as it appears, sends its state to the analytics SDK.
    /// </summary>
    public class TrackingTests : ScreensApp
    {
        [Fact]
        public void EachScreenSendsItsStateOnceTheAgreementIsAccepted()
        {
            // An SDK not told that the user agreed keeps what is tracked in its queue.
            Config.PrivacyStatus = MobilePrivacyStatus.MobilePrivacyStatusUnknown;
            var before = Analytics.Hits.Count;
            // Sent reads ev_page from every hit after the first `before` ones, so hits from
            // earlier tests do not count.
            string[] Sent() => Analytics.Hits.Skip(before).Select(hit => hit.Data["ev_page"].ToString()).ToArray();
            void Shows(string page) => Assert.True(Screen.WaitFor(() => Sent().LastOrDefault() == "zenrotra:" + page));

            var device = LaunchToPrograms();
            Assert.Equal(MobilePrivacyStatus.MobilePrivacyStatusOptIn, Config.PrivacyStatus);
            var programs = ((MainListViewModel)Screen.Front.BindingContext).ProgramList;
            Assert.True(Screen.WaitFor(() => programs.Count == 3));
            Screen.TapItem(programs[0]);
            Shows("ProgramDetail");
            device.PressBack();
            Shows("Program");
            Screen.TapTab(1);
            Shows("Live");
            Screen.TapTab(2);
            Shows("News");
            Screen.Tap(Strings.Common_Setting);
            Shows("Etc");
            Screen.Tap(Strings.Notifications);
            Shows("Notifications");
            device.PressBack();
            Shows("Etc");
            Screen.Tap(Strings.Acknowledgments);
            Shows("Acknowledgements");

            // Languages comes first because launch passes through the language page before the
            // program list; Etc appears twice because backing out of Notifications shows Settings
            // again.
            Assert.Equal(new[] { "Languages", "Program", "ProgramDetail", "Program", "Live", "News", "Etc", "Notifications", "Etc", "Acknowledgements" }
                .Select(page => "zenrotra:" + page), Sent());
            // before + 1 is the second hit sent, the first Program state.
            var program = Analytics.Hits[before + 1];
            Assert.Equal((Analytics.HitKind.State, "zenrotra"), (program.Kind, program.Name));
            Assert.Equal("zenrotra:program", program.Data["pr_page"].ToString());
            Assert.Equal("http://spApp/program", program.Data["pr_url"].ToString());
            Assert.Equal("20200401", program.Data["ev_policy_ver"].ToString());
            Assert.Equal("2.0.3", program.Data["pr_app_ver"].ToString());
        }
    }
}
