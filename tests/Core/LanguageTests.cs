using Autofac;
using Xunit;
using ZenroTra.Core.ApplicationObjects;
using ZenroTra.Core.Services;

namespace ZenroTra.Core.Tests
{
    /// <summary>
    /// A reminder or stream names its language by key; a key the config no longer lists plays
    /// in English (ILanguageService.SupportOrDefaultEnglish).
    /// </summary>
    public class LanguageTests
    {
        [Theory]
        [InlineData("{ \"en\": \"English (config)\", \"fr\": \"Français\" }", "fr", "fr", "Français")]
        [InlineData("{ \"en\": \"English (config)\", \"fr\": \"Français\" }", "sw", "en", "English (config)")]
        [InlineData("{ \"fr\": \"Français\" }", "sw", "en", "English")] // English is always offered
        public void ListedKeyOrElseEnglish(string langs, string key, string expectedKey, string expectedTitle)
        {
            TestSetup.Start("{ \"lang\": " + langs + " }");
            var language = AppContainer.Container.Resolve<ILanguageService>();

            var supported = language.SupportOrDefaultEnglish(key);

            Assert.Equal((expectedKey, expectedTitle), (supported.LangKey, supported.Title));
        }
    }
}
