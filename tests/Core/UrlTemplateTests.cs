/*
 * Checks how URLs are built from the config's templates: a language choice fills "{lang}" in the
 * language-set and news URLs and loads both, plus the information feed, from a local RadioServer,
 * while a feed path fills "{path}" in the stream template. The server records each request path,
 * so tests can check both which URLs were built and their order.
 */
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZenroTra.Core.Models;
using ZenroTra.Core.Resources;
using ZenroTra.Core.ViewModels;
using ZenroTra.Stubs;

namespace ZenroTra.Core.Tests
{
    /// <summary>
    /// Feed URLs come from the config as templates: "{lang}" takes the chosen language key,
    /// "{path}" a path from a feed.
    /// </summary>
    public class UrlTemplateTests
    {
        static string Config(string server, bool withLangSet = true) =>
            "{ \"lang\": { \"en\": \"English\", \"fr\": \"Français\", \"ar\": \"العربية\" }," +
            "  \"url\": { " + (withLangSet ? $"\"LangSet\": \"{server}/app/radio/langset/{{lang}}.json\", " : "") +
            $"           \"Information\": \"{server}/app/radio/information.json\" }}," +
            $"  \"api\": {{ \"News\": \"{server}/api/{{lang}}/news.json\" }} }}";

        /// <summary>The backend stand-in with its data as shipped.</summary>
        static RadioServer Server()
        {
            // Started before use; each test disposes it through its using block.
            var server = new RadioServer();
            server.Start();
            return server;
        }

        [Theory]
        [InlineData(false, "Root Common.AppTabbed")] // first run goes on to the tabs
        [InlineData(true, "Back")]                   // opened from settings goes back
        public async Task ChosenLanguageIsStoredAndItsListsAreLoaded(bool chosenBefore, string then)
        {
            using (var server = Server())
            {
                var setup = TestSetup.Start(Config(server.BaseUrl));
                if (chosenBefore)
                {
                    // This flag decides where the choice leads: set, the language screen goes
                    // back; unset, it goes to the tabs.
                    setup.Storage.SaveProperty(Constants.LanguageSelectClickedPropertyKey, true);
                }
                var vm = ViewModelLocator.LanguageViewModel;
                // The device is English, so English comes first and is checked; the rest go by name.
                Assert.Equal(new[] { ("en", true), ("fr", false), ("ar", false) },
                             vm.LanguageList.Select(l => (l.LangKey, l.IsCheck.Value)));

                // Arabic is picked first and then confirmed, so "{lang}" must become "ar" in every
                // templated URL.
                vm.SelectedItemCommand.Execute(vm.LanguageList.Single(l => l.LangKey == "ar"));
                await vm.SelectCommand.ExecuteAsync();

                // The language set is fetched first, then the news, then the information feed,
                // which has no "{lang}".
                Assert.Equal(new[] { "/app/radio/langset/ar.json", "/api/ar/news.json", "/app/radio/information.json" }, server.Requests);
                Assert.Equal("آخر الأخبار", JsonDataStore.LangSetModel.RadioNewsOndemand);
                Assert.Equal("ar/latest.m3u8", JsonDataStore.NewsModel.Data.Audio);
                Assert.Equal("ar", setup.Storage.LoadProperty<string>(Constants.LanguageKey));
                Assert.True(setup.Storage.LoadProperty<bool>(Constants.LanguageSelectClickedPropertyKey));
                // Exactly one navigation, with no alert before it.
                Assert.Equal(new[] { then }, setup.Navigation.Log);
            }
        }

        [Fact]
        public async Task MissingTemplateShowsTheLoadErrorAndStaysOnTheLanguageScreen()
        {
            using (var server = Server())
            {
                var setup = TestSetup.Start(Config(server.BaseUrl, withLangSet: false));
                var vm = ViewModelLocator.LanguageViewModel;

                // Without a LangSet template no request is sent at all; one network-error alert is
                // the only log entry, with no navigation.
                await vm.SelectCommand.ExecuteAsync();

                Assert.Empty(server.Requests);
                Assert.Equal(new[] { $"Alert {Strings.Network_Error_Title}: {Strings.Network_Error_Message_Unload}" },
                             setup.Navigation.Log);
            }
        }

        [Theory]
        [InlineData("{ \"stream\": { \"Program\": \"https://radio.test/{path}/index.m3u8\" } }",
                    "https://radio.test/2020/0401/ep1.mp4/index.m3u8")]
        [InlineData("{ }", "2020/0401/ep1.mp4")] // no template: the path as it is
        public void ProgramAudioUrlPutsTheFeedPathIntoTheStreamTemplate(string config, string expected)
        {
            TestSetup.Start(config);
            var content = new ProgramContent
            {
                ProgramListData = new ProgramListData
                {
                    Title = "Program", Description = "About<br />it",
                    AudioInfo = new AudioModel { Audio = "2020/0401/ep1.mp4" },
                },
            };

            // The audio path "2020/0401/ep1.mp4" replaces "{path}"; under the empty config there
            // is no Program template and the path is returned unchanged.
            Assert.Equal(expected, content.Url);
        }
    }
}
