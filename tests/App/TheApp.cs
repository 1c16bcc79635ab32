using System;
using System.IO;
using System.Linq;
using Android.App;
using Autofac;
using Xamarin.Forms.Platform.Android;
using Xunit;
using ZenroTra.Core.ApplicationObjects;
using ZenroTra.Core.Models;
using ZenroTra.Core.Resources;
using ZenroTra.Core.Services;
using ZenroTra.Core.ViewModels.Live;
using ZenroTra.Core.ViewModels.Settings;
using ZenroTra.Droid;
using ZenroTra.Droid.Services;
using ZenroTra.Forms.Views;
using ZenroTra.Forms.Views.Common;
using ZenroTra.Forms.Views.Live;
using ZenroTra.Forms.Views.Program;
using ZenroTra.Forms.Views.Settings;
using ZenroTra.Forms.Views.TopInformation;
using ZenroTra.Stubs;

// One device and one backend at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZenroTra.App.Tests
{
    /// <summary>
    /// Each test starts the app as Android does (MainActivity on the host stand-in) against one
    /// RadioServer for the whole run, with its data as shipped, and shuts the device down after.
    /// </summary>
    public abstract class TheApp : IDisposable
    {
        public static readonly RadioServer Server = StartServer();

        static RadioServer StartServer()
        {
            var server = new RadioServer();
            server.Start();
            // Core reads it once, so it is set before the first launch.
            Environment.SetEnvironmentVariable("ZENROTRA_SERVER", server.BaseUrl);
            return server;
        }

        protected TheApp()
        {
            Server.ServiceStatus = 0;
            Server.AndroidCurrentVersion = null;
            Server.AndroidTargetOSVersion = null;
            Server.AgreementUpdate = null;
        }

        /// <summary>A fresh install: an empty files folder.</summary>
        protected static string NewFilesDir() => Directory.CreateTempSubdirectory("zenrotra-").FullName;

        /// <summary>Taps the app's icon on a switched-on device.</summary>
        protected static AndroidHost Launch(string filesDir = null) =>
            AndroidHost.Start(typeof(MainActivity).Assembly, filesDir ?? NewFilesDir(), output: TextWriter.Null);

        /// <summary>
        /// A first launch taken to the tabs as a user does: the agreement is accepted and a
        /// language chosen. The notices' popup may be over the tabs.
        /// </summary>
        protected static AndroidHost LaunchToTabs(string language = "en", string filesDir = null)
        {
            var device = Launch(filesDir);
            Screen.WaitForPage<PrivacyPolicyPage>();
            Screen.Tap("Continue");
            ChooseLanguage(language);
            Assert.True(Screen.WaitFor(() => Screen.Pages.OfType<AppTabbedPage>().Any()));
            return device;
        }

        /// <summary>LaunchToTabs with the notices' popup closed: the Program tab in front.</summary>
        protected static AndroidHost LaunchToPrograms(string language = "en", string filesDir = null)
        {
            var device = LaunchToTabs(language, filesDir);
            Screen.WaitForPage<TopPopupPage>();
            Screen.Tap(Strings.OK);
            Screen.WaitForPage<MainListPage>();
            return device;
        }

        /// <summary>On the language page: taps the language's row, then Select.</summary>
        protected static void ChooseLanguage(string language)
        {
            var languages = (LanguageViewModel)Screen.WaitForPage<LanguagePage>().BindingContext;
            Screen.TapItem(languages.LanguageList.Single(lang => lang.LangKey == language));
            Screen.Tap(Strings.Select);
        }

        /// <summary>Taps the Live tab and returns its timetable.</summary>
        protected static TimeTableViewModel OpenTimetable()
        {
            Screen.TapTab(1);
            return (TimeTableViewModel)Screen.WaitForPage<TimeTablePage>().BindingContext;
        }

        /// <summary>The timetable's slot on now, once it is listed.</summary>
        protected static LiveContentsViewCellModel NowSlot(TimeTableViewModel timetable)
        {
            LiveContentsViewCellModel now = null;
            Assert.True(Screen.WaitFor(() => (now = timetable.GroupedLiveList.SelectMany(group => group).FirstOrDefault(slot => slot.IsNow.Value)) != null));
            return now;
        }

        /// <summary>The app's audio service (one for the app's life).</summary>
        protected static AudioService_Droid Audio => (AudioService_Droid)AppContainer.Container.Resolve<IAudioService>();

        /// <summary>Runs action with the backend unreachable, then starts it again on its port.</summary>
        protected static void WhileServerDown(Action action)
        {
            var port = Server.Port;
            Server.Stop();
            try
            {
                action();
            }
            finally
            {
                Server.Start(port);
            }
        }

        public void Dispose() => AndroidHost.Current?.Shutdown();
    }
}
