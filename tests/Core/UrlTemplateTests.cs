using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZenroTra.Core.Models;
using ZenroTra.Core.Resources;
using ZenroTra.Core.ViewModels;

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
            "  \"url\": { " + (withLangSet ? $"\"LangSet\": \"{server}/langset/{{lang}}.json\", " : "") +
            $"           \"Information\": \"{server}/notice.json\" }}," +
            $"  \"api\": {{ \"News\": \"{server}/news/{{lang}}/news.json\" }} }}";

        static LocalServer Server() => new LocalServer(new Dictionary<string, string>
        {
            ["/langset/fr.json"] = "{ \"radio_news_ondemand\": \"Les infos\", \"mdy_fmt\": \"%date %month %year\" }",
            ["/news/fr/news.json"] = "{ \"data\": { \"audio\": \"news/fr/0401\" } }",
            ["/notice.json"] = "{ \"notice\": [] }",
        });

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
                    setup.Storage.SaveProperty(Constants.LanguageSelectClickedPropertyKey, true);
                }
                var vm = ViewModelLocator.LanguageViewModel;
                // The device is English, so English comes first and is checked; the rest go by name.
                Assert.Equal(new[] { ("en", true), ("fr", false), ("ar", false) },
                             vm.LanguageList.Select(l => (l.LangKey, l.IsCheck.Value)));

                vm.SelectedItemCommand.Execute(vm.LanguageList.Single(l => l.LangKey == "fr"));
                await vm.SelectCommand.ExecuteAsync();

                Assert.Equal(new[] { "/langset/fr.json", "/news/fr/news.json", "/notice.json" }, server.Requests);
                Assert.Equal("Les infos", JsonDataStore.LangSetModel.RadioNewsOndemand);
                Assert.Equal("news/fr/0401", JsonDataStore.NewsModel.Data.Audio);
                Assert.Equal("fr", setup.Storage.LoadProperty<string>(Constants.LanguageKey));
                Assert.True(setup.Storage.LoadProperty<bool>(Constants.LanguageSelectClickedPropertyKey));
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

            Assert.Equal(expected, content.Url);
        }
    }
}
