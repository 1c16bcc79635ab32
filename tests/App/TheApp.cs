using System;
using System.IO;
using System.Linq;
using Android.App;
using Xamarin.Forms.Platform.Android;
using Xunit;
using ZenroTra.Core.Resources;
using ZenroTra.Core.ViewModels.Settings;
using ZenroTra.Droid;
using ZenroTra.Forms.Views;
using ZenroTra.Forms.Views.Common;
using ZenroTra.Forms.Views.Settings;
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
            var languages = (LanguageViewModel)Screen.WaitForPage<LanguagePage>().BindingContext;
            Screen.TapItem(languages.LanguageList.Single(lang => lang.LangKey == language));
            Screen.Tap(Strings.Select);
            Assert.True(Screen.WaitFor(() => Screen.Pages.OfType<AppTabbedPage>().Any()));
            return device;
        }

        public void Dispose() => AndroidHost.Current?.Shutdown();
    }
}
