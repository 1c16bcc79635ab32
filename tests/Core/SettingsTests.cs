using System.Threading.Tasks;
using Xunit;
using ZenroTra.Core.ViewModels;

namespace ZenroTra.Core.Tests
{
    /// <summary>
    /// Each settings row opens its screen, or its page from the config in the browser.
    /// </summary>
    public class SettingsTests
    {
        const string Config =
            "{ \"lang\": { \"en\": \"English\" }," +
            "  \"Common\": { \"AgreementURL_1\": \"https://radio.test/terms\", \"AgreementURL_2\": \"https://radio.test/policy\" }," +
            "  \"url\": { \"About\": \"https://radio.test/about\", \"WebTop\": \"https://radio.test/\" } }";

        [Theory]
        [InlineData("Notifications", "Push Settings.Notification")]
        [InlineData("Languages", "Push Settings.Language")]
        [InlineData("Acknowledgments", "Push Settings.Acknowledgments")]
        [InlineData("Terms_of_Use", "Open https://radio.test/terms")]
        [InlineData("VALRORO_Policy", "Open https://radio.test/policy")]
        [InlineData("About_VALRORO_WORLD", "Open https://radio.test/about")]
        [InlineData("Open_VALRORO_WORLD_in_browser", "Open https://radio.test/")]
        [InlineData("Settings_Done", "Close")]
        public async Task RowOpensItsTarget(string row, string expected)
        {
            var setup = TestSetup.Start(Config);
            var vm = ViewModelLocator.SettingsViewModel;
            Assert.Equal("2.0.3", vm.VersionText.Value);

            switch (row)
            {
                case "Notifications": await vm.NotificationCommand.ExecuteAsync(); break;
                case "Languages": await vm.LanguageCommand.ExecuteAsync(); break;
                case "Acknowledgments": await vm.AcknowledgmentsCommand.ExecuteAsync(); break;
                case "Terms_of_Use": vm.TermsCommand.Execute(); break;
                case "VALRORO_Policy": vm.PolicyCommand.Execute(); break;
                case "About_VALRORO_WORLD": vm.AboutCommand.Execute(); break;
                case "Open_VALRORO_WORLD_in_browser": vm.OpenBrowserCommand.Execute(); break;
                case "Settings_Done": await vm.DoneCommand.ExecuteAsync(); break;
            }

            Assert.Equal(new[] { expected }, setup.Navigation.Log);
        }
    }
}
