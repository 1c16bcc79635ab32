/*
 * Runs the news web tab. NewsUrl stays empty until appearing fills it from the configured news URL
 * with the current language key substituted, and a language change clears it so the next appearing
 * rebuilds it. The back, forward and reload tap commands call the Refresh, GoBack, GoForward,
 * CanGoBack and CanGoForward delegates, which must be assigned from outside before those commands
 * run. Other commands return to the top page, open a URL in the external browser and play the
 * latest news audio clip. WhiteList and ListenList copy URL lists from the news web config at
 * construction.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Xamarin.Forms;
using ZenroTra.Core.Models;
using ZenroTra.Core.Resources;
using ZenroTra.Core.Services;
using static ZenroTra.Core.JsonDataStore;
using System.Linq;

namespace ZenroTra.Core.ViewModels.News
{
    public class WebViewModel : Tabbed.BaseTabViewModel
    {
        public ReactiveProperty<string> NewsUrl { get; set; } = new ReactiveProperty<string>();
        public ReactiveCommand GoBackCommandForTapGesture { get; } = new ReactiveCommand();
        public ReactiveCommand GoForwardCommandForTapGesture { get; } = new ReactiveCommand();
        public ReactiveCommand ReloadCommandForTapGesture { get; } = new ReactiveCommand();
        public ReactiveProperty<bool> IsReloading { get; set; } = new ReactiveProperty<bool>();
        public ReactiveCommand GoTopCommand { get; } = new ReactiveCommand();
        public ReactiveCommand AppearingCommand { get; } = new ReactiveCommand();
        public ReactiveCommand<string> GoOpenBrowser { get; } = new ReactiveCommand<string>();
        public AsyncReactiveCommand ListenCommand { get; } = new AsyncReactiveCommand();

        public Action Refresh { get; set; }
        public Action GoBack { get; set; }
        public Func<bool> CanGoBack { get; set; }
        public Action GoForward { get; set; }
        public Func<bool> CanGoForward { get; set; }
        public List<string> WhiteList { get; private set; }
        public List<string> ListenList { get; private set; }
        public List<string> PodcastList { get; private set; }

        public ReactiveProperty<bool> NotSuppotedWebView { get; set; } = new ReactiveProperty<bool>();

        public WebViewModel(INavigationService navigation,
            ILanguageService language,
            IAnalyticsService analytics,
            IAudioService audio) : base(navigation, audio, language)
        {

            language.SettingLanguage.Subscribe(_ =>
            {
                // Clearing instead of rebuilding means the new language takes effect on the next
                // appearing, through SetNews.
                NewsUrl.Value = null;
            });

            GoBackCommandForTapGesture
                .Where(_ => CanGoBack())
                .Subscribe(_ =>
                    {
                        GoBack();
                    });

            GoForwardCommandForTapGesture
                .Where(_ => CanGoForward())
                .Subscribe(_ =>
                    {
                        GoForward();
                    });

            ReloadCommandForTapGesture
                .Do(_ => IsReloading.Value = true)
                .Subscribe(async _ =>
                {
                    try
                    {
                        Refresh();
                        await Task.Delay(100);
                    }
                    finally
                    {
                        IsReloading.Value = false;
                    }
                });


            GoOpenBrowser.Subscribe(uri =>
            {
                // An empty argument means the current page, so it falls back to NewsUrl.
                if (string.IsNullOrEmpty(uri))
                {
                    uri = NewsUrl.Value;
                }
                navigation.OpenUri(new Uri(uri));
            });


            AppearingCommand
                .Subscribe(async _ =>
                {
                    try
                    {
                        analytics.TrackingPage(TrackingPage.Web);
                        // Tracking happens before SetNews, so the page is recorded even when
                        // SetNews throws and the alert is shown.
                        SetNews();
                    }
                    catch (Exception)
                    {
                        await Navigation.DisplayAlertAsync(Strings.Network_Error_Title,
                        Strings.Network_Error_Message_Unload, Strings.OK);
                    }
                });

            GoTopCommand.Subscribe(_ =>
            {
                // Setting null first forces a change notification, because ReactiveProperty by
                // default ignores assigning an equal value; without it, going to the top while
                // already on the top URL would raise no change.
                NewsUrl.Value = null;
                NewsUrl.Value = ReplaceLang(JsonDataStore.ConfigModel.AppNewsWeb.Url);
            });

            ListenCommand.Subscribe(async _ =>
                {
                    var lang = Language.SettingLanguage.Value;

                    Audio.Kind.Value = AudioKind.Clip;
                    var data = JsonDataStore.NewsModel.Data;
                    Audio.Title.Value = JsonDataStore.LangSetModel.RadioNewsOndemand;
                    Audio.SubTitle.Value = "";
                    Audio.Language.Value = lang;
                    Audio.Thumbnail.Value = null;

                    // The configured news stream template with Constants.PathReplaceString
                    // replaced by the current news audio path.
                    var url = JsonDataStore.ConfigModel.Stream.News.Replace(Constants.PathReplaceString, data.Audio);
                    // Same five-field tracking layout as the programme players, labelled for news.
                    var contentId = $"{lang.ToTracking().SourceId()};{data.ProgramId};RADIO JAPAN News;NotSpecified;{lang.LangKey}";
                    await Audio.Play(url, contentId);
                });


            // ToList makes a copy, so the two fixed clip-player prefixes added below leave the
            // config's list untouched; a missing Internals gives a list of just those two.
            this.WhiteList = JsonDataStore.ConfigModel.AppNewsWeb.Internals?.ToList() ?? new List<string>();
            this.WhiteList?.Add("https://www3.radio-player.example/world/common/player/tv/clip/");
            this.WhiteList?.Add("https://www-stg.radio-player.example/world/common/player/tv/clip/");

            // Unlike WhiteList, this stays null when the config has no Listens.
            this.ListenList = JsonDataStore.ConfigModel.AppNewsWeb.Listens?.ToList();
            NotSuppotedWebView.Value = Constants.NotSupportedChromeVersion;
        }

        private void SetNews()
        {
            // A non-empty NewsUrl is kept across appearances and only rebuilt after the language
            // handler has cleared it.
            if (!string.IsNullOrEmpty(NewsUrl.Value))
            {
                return;
            }
            NewsUrl.Value = ReplaceLang(JsonDataStore.ConfigModel.AppNewsWeb.Url);
        }

        private string ReplaceLang(string url)
        {
            var lang = Language?.SettingLanguage?.Value?.LangKey;
            // E.g. with LangKey "en", each occurrence of Constants.LangReplaceString in url
            // becomes "en". A missing language key or url gives an empty string, which SetNews
            // treats as unset and retries on the next appearing.
            if (!string.IsNullOrEmpty(lang) && !string.IsNullOrEmpty(url))
            {
                return url.Replace(Constants.LangReplaceString, lang);
            }
            return "";
        }
    }
}
