using Xunit;
using ZenroTra.Core.Services;
using ZenroTra.Core.ViewModels;

namespace ZenroTra.Core.Tests
{
    /// <summary>
    /// The launch shows the agreement while the stored agreement date is older than the
    /// published one (LaunchViewModel.ConfirmAgreement).
    /// </summary>
    public class AgreementTests
    {
        static string Config(string agreementUpdate) =>
            $"{{ \"Common\": {{ \"AgreementUpdate\": \"{agreementUpdate}\"" +
            ", \"AgreementTitle\": \"Terms\", \"AgreementText\": \"Read<br />this\", \"AgreementButtonLabel\": \"Agree\" }," +
            "  \"lang\": { \"en\": \"English\" } }";

        [Theory]
        [InlineData(null, "20200401", true)]        // never agreed
        [InlineData("20190101", "20200401", true)]  // a newer agreement was published
        [InlineData("20200401", "20200401", false)] // agreed to the current one
        [InlineData("20200401", "April", true)]     // a date that is not a number
        public void AgreementIsShownUntilTheCurrentOneIsStored(string stored, string published, bool expected)
        {
            var setup = TestSetup.Start(Config(published));
            if (stored != null)
            {
                setup.Storage.SaveProperty(Constants.AgreementUpdateDatePropertyKey, stored);
            }

            Assert.Equal(expected, LaunchViewModel.ConfirmAgreement(setup.Storage));
        }

        [Fact]
        public void ContinueStoresTheAgreementAndGoesOnToTheLanguageChoice()
        {
            var setup = TestSetup.Start(Config("20200401"));
            var vm = ViewModelLocator.PrivacyPolicyViewModel;
            Assert.Equal("Read\nthis", vm.PolicyDetailText.Value);

            vm.ContinueCommand.Execute();

            Assert.False(LaunchViewModel.ConfirmAgreement(setup.Storage));
            Assert.Equal(new[] { "Root Settings.Language" }, setup.Navigation.Log);
        }
    }
}
