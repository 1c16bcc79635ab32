using System;
using System.Diagnostics;
using System.Linq;
using System.Reactive.Linq;
using Autofac;
using ZenroTra.Core;
using ZenroTra.Core.ApplicationObjects;
using ZenroTra.Core.Extensions;
using ZenroTra.Core.Models;
using ZenroTra.Core.Resources;
using ZenroTra.Core.Services;
using ZenroTra.Core.Util;
using ZenroTra.Core.ViewModels;
using ZenroTra.Forms.Services;
using ZenroTra.Forms.Views.Common;
using ZenroTra.Forms.Views.News;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Xamarin.Forms;

namespace ZenroTra.Forms
{
    public partial class App : Xamarin.Forms.Application
    {
        public static float IPhoneXSafeAreaBottom { get; set; }
        readonly NotificationData _notificationData;
        readonly ReactiveProperty<bool> launchFinished = new ReactiveProperty<bool>(false, ReactivePropertyMode.DistinctUntilChanged | ReactivePropertyMode.RaiseLatestValueOnSubscribe);
        IDisposable launchFinishedDisposable;

        public App(AppSetup setup, NotificationData notificationData = null)
        {
            _notificationData = notificationData;
            InitializeComponent();
            AppContainer.Container = setup.CreateContainer();
            var navi = AppContainer.Container.Resolve<INavigationService>() ?? new ZenroTra.Forms.Services.FormsNavigationService();
            navi.Replace("Launch", null);
            AppContainer.Container.Resolve<IAnalyticsService>().Initialize();
        }

        protected async override void OnStart()
        {
            var navi = AppContainer.Container.Resolve<INavigationService>() ?? new ZenroTra.Forms.Services.FormsNavigationService();
            try
            {

                // Get service status
                JsonDataStore.ServiceModel = await Api.LoadService();

                if (JsonDataStore.ServiceModel?.Service?.Status != 0)
                {
                    navi.Replace("Launch", LaunchViewModel.CreateParam(LaunchMode.Maintenace, null));
                    return;
                }

                // Get config.
                JsonDataStore.ConfigModel = await Api.LoadConfig();

                // Get hlsUrlModel
                JsonDataStore.HlsUrlModel = await Api.LoadHlsUrl(JsonDataStore.ConfigModel?.HLSURL);

                if (AppContainer.Container.Resolve<IAppVersionService>().ShouldUpdate(JsonDataStore.ConfigModel)) {
                    navi.Replace("Launch", LaunchViewModel.CreateParam(LaunchMode.ForceVersionUp, _notificationData));
                    return;
                }

                var storage = AppContainer.Container.Resolve<IStorageService>();

                // Get whether agree or not.
                if (LaunchViewModel.ConfirmAgreement(storage))
                {
                    // Privacy policy update confirm phase.
                    navi.NavigateRootTo("PrivacyPolicy", PrivacyPolicyViewModel.CreateParam(_notificationData));
                    return;
                }

                // Language has not been selected yet.
                if (!storage.LoadProperty<bool>("languageSelectClickedPropertyKey")) {

                    navi.NavigateRootTo("Settings.Language", null);
                    return;
                }

                // Update language.
                var languageService = AppContainer.Container.Resolve<ILanguageService>();
                languageService.InitLanguage(null);
                await languageService.UpdateListJson(null);

                // Load notifications.
                await AppContainer.Container.Resolve<INotificationService>().LoadNotification();

                // Navigate to main page.
                navi.NavigateRootTo("Common.AppTabbed", _notificationData);
            }
            catch (Exception)
            {
                navi.Replace("Launch", LaunchViewModel.CreateParam(LaunchMode.Error, _notificationData));
            }
            finally
            {
                launchFinished.Value = true;
            }
        }

        public IDisposable PlayerTimerDisposable { get; private set; }

        public async void OnNewIntentReceived(NotificationData data)
        {
            if (data == null) return;

            if (data.IsPassTime)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await AppContainer.Container.Resolve<INavigationService>().DisplayAlertAsync(Strings.Common_Error_Message, Strings.Pass_Live_Error_Message, Strings.OK);
                    var audio = AppContainer.Container?.Resolve<IAudioService>(); if (audio!=null) await audio.Stop();
                });
                return;
            }

            var appRef = new WeakReference<App>(this);
            PlayerTimerDisposable = Observable
                .Timer(TimeSpan.FromMilliseconds(100))
                .Select(_ => AppContainer.Container.Resolve<IAudioService>())
                .Where(audio => audio != null)
                .Subscribe(
                async audio =>
                {
                    try
                    {
                        if (audio == null) return;

                        if (audio.State.Value != Core.Services.AudioState.Play)
                        {
                            var languageService = AppContainer.Container.Resolve<ILanguageService>();
                            audio.Kind.Value = AudioKind.Live;
                            audio.Title.Value = data.Title;
                            audio.SubTitle.Value = data.SubTitle;
                            var lang = languageService.SupportOrDefaultEnglish(data.LangKey);
                            audio.Language.Value = lang;
                            audio.EndDateTime = data.EndDateTime;
                            var trackingInfo = $"{lang.ToTracking().SourceId()};{data.ProgramId};RADIO JAPAN Live Streaming;NotSpecified;{lang.LangKey}";
                            await audio.Play(data.Url, trackingInfo);
                        }
                        else
                        {
                            var appValue = appRef.Resolve();
                            appValue?.PlayerTimerDisposable?.Dispose();
                        }
                    }
                    catch (Exception e)
                    {
#if DEBUG
                        Debug.WriteLine($"error: {e}");
#endif
                        Device.BeginInvokeOnMainThread(async () =>
                            await AppContainer.Container.Resolve<INavigationService>().DisplayAlertAsync(Strings.Network_Error_Title, Strings.Network_Error_Message_Connection, Strings.OK));
                    }
                });
        }

        public void OnDeepLinkReceived(Uri uri)
        {
            string targetView = "live";
            {
                var param = uri.Query.StartsWith("?") ? uri.Query.Substring(1) : uri.Query;
                Func<string, string[]> splitPair = (x) => x.Split('=');
                Func<string[], bool> isPair = (x) => x.Length == 2;
                Func<string[], string> keySelector = (x) => x[0];
                Func<string[], string> valueSelector = (x) => x[1];
                // A repeated name keeps its first value.
                var queryDict = param.Split('&').Select(splitPair).Where(isPair).GroupBy(keySelector).Select(g => g.First()).ToDictionary(keySelector, valueSelector);

                if (queryDict.TryGetValue("view", out string value) && value == "clip") {
                    targetView = "clip";
                }
            }

            launchFinishedDisposable?.Dispose();
            launchFinishedDisposable = launchFinished.DistinctUntilChanged().Where(x => x).Where(_ => CheckFinishedSettings()).SubscribeOnUIDispatcher().Subscribe(async x =>
            {
                try {
                    var naviService = AppContainer.Container.Resolve<INavigationService>();
                    var tab = targetView == "live" ? TabType.Live : TabType.News;

                    // タブの表示 (androidはすぐに遷移すると表示されないため(多分OSの問題)、非同期にして遅延させる)
                    if (Device.RuntimePlatform == "Android") {

                        await System.Threading.Tasks.Task.Delay(200);
                    }

                    naviService.NavigateTabTo(tab, null);

                }catch (Exception) {

                    // ここでキャッチするエラーは、ライブ再生のdeplink時にネットワークエラーが起こった場合に呼ばれるが、その場合は特に何もしないでいい
                }

                launchFinishedDisposable?.Dispose();
                launchFinishedDisposable = null;
            });

            return;
        }

        protected override void OnSleep()
        {
            AppTabbedPage appTabbedPage;
            if ((appTabbedPage = (MainPage as NavigationPage)?.RootPage as AppTabbedPage) == null) return;
            foreach (var child in appTabbedPage.Children.ToList())
            {
                if (child is WebPage webPage)
                {
                    webPage.AppWebView?.RefreshCommand?.Invoke();
                }
            }
        }

        protected override void OnResume()
        {
        }

        bool CheckFinishedSettings()
        {
            if (AppContainer.Container.Resolve<IAppVersionService>().ShouldUpdate(JsonDataStore.ConfigModel))
            {
                // バージョン更新があります
                return false;
            }

            var storage = AppContainer.Container.Resolve<IStorageService>();
            if (storage.LoadProperty<string>("agreementUpdateDatePropertyKey") != JsonDataStore.ConfigModel?.Common?.AgreementUpdate)
            {
                // 利用規約更新があります
                return false;
            }

            if (!storage.LoadProperty<bool>("languageSelectClickedPropertyKey"))
            {
                // 言語設定をしていません
                return false;
            }

            return true;
        }
    }
}
