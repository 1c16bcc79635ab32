/*
 * Checks how the language service picks a language from the config's "lang" list: a requested key
 * maps to itself when listed, else to English, and InitLanguage keeps a stored key only while it
 * is listed. Each case boots the app through TestSetup.Start with the theory's list, then resolves
 * ILanguageService from the container, so Start must come first.
 */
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
        /// <summary>
        /// When the config lists "en", its own title wins: "sw" yields ("en", "English (config)"),
        /// not the plain "English".
        /// </summary>
        [Theory]
        [InlineData("{ \"en\": \"English (config)\", \"fr\": \"Français\" }", "fr", "fr", "Français")]
        [InlineData("{ \"en\": \"English (config)\", \"fr\": \"Français\" }", "sw", "en", "English (config)")]
        [InlineData("{ \"fr\": \"Français\" }", "sw", "en", "English")] // English is always offered
        public void ListedKeyOrElseEnglish(string langs, string key, string expectedKey, string expectedTitle)
        {
            TestSetup.Start("{ \"lang\": " + langs + " }");
            var language = AppContainer.Container.Resolve<ILanguageService>();

            var supported = language.SupportOrDefaultEnglish(key);

            // Comparing one tuple checks key and title together and reports both on failure.
            Assert.Equal((expectedKey, expectedTitle), (supported.LangKey, supported.Title));
        }

        [Theory]
        [InlineData("{ \"en\": \"English (config)\", \"fr\": \"Français\" }", "fr", "fr")]
        [InlineData("{ \"en\": \"English (config)\", \"fr\": \"Français\" }", "sw", "en")] // no longer listed: the device's
        [InlineData("null", "fr", "en")] // no list loaded
        public void StoredLanguageIsSetWhileTheConfigListsIt(string langs, string stored, string expectedKey)
        {
            var storage = new FakeStorage();
            storage.SaveProperty("LanguageKey", stored);
            // The stored key is saved before Start so the service finds it when it initialises.
            TestSetup.Start("{ \"lang\": " + langs + " }", storage);
            var language = AppContainer.Container.Resolve<ILanguageService>();

            language.InitLanguage();

            Assert.Equal(expectedKey, language.SettingLanguage.Value.LangKey);
        }
    }
}
