/*
 * Builds the app's Autofac container for Core tests from Core's own registrations plus in-memory
 * versions of the platform services, and points the static AppContainer.Container at it. Start
 * also resets the static JsonDataStore models, so a test begins from exactly the config it passes
 * and nothing loaded by an earlier test. The in-memory services record what the app did into lists
 * (navigation log, alarm log, tracked pages), which tests compare whole with the expected entries.
 * Passing one test's FakeStorage into a later Start models a restarted process that reads the same
 * properties and files. Services and view models must be resolved after Start, since only then
 * does the container hold these registrations.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using System.Reactive.Concurrency;
using Autofac;
using Reactive.Bindings;
using Newtonsoft.Json;
using Xunit;
using ZenroTra.Core;
using ZenroTra.Core.ApplicationObjects;
using ZenroTra.Core.Models;
using ZenroTra.Core.Services;

// Core keeps its loaded data and container in statics, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZenroTra.Core.Tests
{
    /// <summary>
    /// Core's own registrations plus the platform services a head provides, as small fakes.
    /// </summary>
    public class TestSetup : AppSetup
    {
        /// <summary>
        /// Storage alone can come from outside, so two setups can share it; the other recorders are
        /// new for each setup, so their logs start empty after every Start.
        /// </summary>
        public FakeStorage Storage { get; }
        public FakeNavigation Navigation { get; } = new FakeNavigation();
        public FakeAlarm Alarm { get; } = new FakeAlarm();
        public FakeAnalytics Analytics { get; } = new FakeAnalytics();

        public TestSetup(FakeStorage storage = null)
        {
            // Without an argument the store starts empty; a restart passes the previous setup's
            // Storage here.
            Storage = storage ?? new FakeStorage();
        }

        /// <summary>Loads the config as the launch does and builds the app's container.</summary>
        public static TestSetup Start(string configJson, FakeStorage storage = null)
        {
            // No UI thread here: collections change at once instead of on a dispatcher.
            ReactivePropertyScheduler.SetDefault(ImmediateScheduler.Instance);
            // Only the config comes from the test's JSON; the language set, news and notices are
            // cleared so values from a previous test cannot carry over through these statics.
            JsonDataStore.ConfigModel = JsonConvert.DeserializeObject<ConfigModel>(configJson);
            JsonDataStore.LangSetModel = null;
            JsonDataStore.NewsModel = null;
            JsonDataStore.NoticeModel = null;
            var setup = new TestSetup(storage);
            // Replaces any container from an earlier test; anything resolved before this line
            // still belongs to the old container.
            AppContainer.Container = setup.CreateContainer();
            return setup;
        }

        protected override void RegisterDependencies(ContainerBuilder containerBuilder)
        {
            // Core's registrations go in first; with Autofac the later registration of an
            // interface is the one resolved, so these instances take over for any of these
            // interfaces Core also registers.
            base.RegisterDependencies(containerBuilder);
            containerBuilder.RegisterInstance(Storage).As<IStorageService>();
            containerBuilder.RegisterInstance(Navigation).As<INavigationService>();
            containerBuilder.RegisterInstance(Alarm).As<IAlarmService>();
            containerBuilder.RegisterInstance(Analytics).As<IAnalyticsService>();
            containerBuilder.RegisterInstance(new FakeLocalize()).As<ILocalizeService>();
            containerBuilder.RegisterInstance(new FakeAppVersion()).As<IAppVersionService>();
        }
    }

    /// <summary>Properties and files kept in memory; a missing key gives default(T).</summary>
    public class FakeStorage : IStorageService
    {
        /// <summary>
        /// Values are kept boxed as saved, and LoadProperty casts them back with (T), so a key must
        /// be loaded as the type it was saved with; a double saved as 4.0 cannot be read as an int.
        /// </summary>
        public Dictionary<string, object> Properties { get; } = new Dictionary<string, object>();
        public Dictionary<string, string> Files { get; } = new Dictionary<string, string>();

        public void SaveProperty<T>(string key, T value) => Properties[key] = value;

        /// <summary>
        /// A missing key gives default(T): null for strings, false for bool, 0 for numbers.
        /// </summary>
        public T LoadProperty<T>(string key) => Properties.TryGetValue(key, out var value) ? (T)value : default(T);

        public Task SaveFile(string fileName, string text)
        {
            Files[fileName] = text;
            return Task.CompletedTask;
        }

        /// <summary>
        /// A missing file gives null, while a file emptied by the app gives "", so tests can tell
        /// the two apart.
        /// </summary>
        public Task<string> LoadFile(string fileName)
            => Task.FromResult(Files.TryGetValue(fileName, out var text) ? text : null);
    }

    /// <summary>Records where the app navigated and which alerts it showed.</summary>
    public class FakeNavigation : INavigationService
    {
        /// <summary>
        /// Each entry names the kind of move and its target, such as "Root Settings.Language",
        /// "Push X", "Tab Live", "Back" or "Alert title: message"; tests compare the whole list, so
        /// order and count both matter.
        /// </summary>
        public List<string> Log { get; } = new List<string>();

        public void Replace(string pageName, object param = null) => Log.Add($"Replace {pageName}");
        public void NavigateRootTo(string pageName, object param = null) => Log.Add($"Root {pageName}");
        public void NavigateTabTo(TabType tab, object param = null) => Log.Add($"Tab {tab}");

        public Task NavigateTo(string pageName, object param = null, bool modal = false)
        {
            Log.Add($"Push {pageName}");
            return Task.CompletedTask;
        }

        public Task GoBack()
        {
            Log.Add("Back");
            return Task.CompletedTask;
        }

        public Task CloseAsync()
        {
            Log.Add("Close");
            return Task.CompletedTask;
        }

        public void OpenUri(Uri uri) => Log.Add($"Open {uri}");

        /// <summary>
        /// Action sheets are not logged and always answer with the cancel label, so they act as
        /// dismissed.
        /// </summary>
        public Task<string> DisplayActionSheetAsync(string title, string cancel, string destruction, params string[] buttons)
            => Task.FromResult(cancel);

        public Task DisplayAlertAsync(string title, string message, string cancel)
        {
            Log.Add($"Alert {title}: {message}");
            return Task.CompletedTask;
        }

        /// <summary>
        /// Two-button alerts are logged like one-button ones and always answer true, so every
        /// question is accepted.
        /// </summary>
        public Task<bool> DisplayAlertAsync(string title, string message, string accept, string cancel)
        {
            Log.Add($"Alert {title}: {message}");
            return Task.FromResult(true);
        }

        public Task NavigateToPopup(string pageName, object param = null, bool animate = true)
        {
            Log.Add($"Popup {pageName}");
            return Task.CompletedTask;
        }

        /// <summary>
        /// Closing a popup leaves no log entry.
        /// </summary>
        public Task ClosePopup(bool animate = true) => Task.CompletedTask;
    }

    public class FakeAlarm : IAlarmService
    {
        public List<string> Log { get; } = new List<string>();
        /// <summary>
        /// Only titles are logged, so two reminders with the same title give identical entries.
        /// </summary>
        public void AddNotificationAlarm(NotificationData notificationData) => Log.Add($"Add {notificationData.Title}");
        public void DeleteNotificationAlarm(NotificationData notificationData) => Log.Add($"Delete {notificationData.Title}");
    }

    public class FakeAnalytics : IAnalyticsService
    {
        public List<TrackingPage> Pages { get; } = new List<TrackingPage>();
        public void Initialize() { }
        public void Agreement() { }
        public void TrackingPage(TrackingPage page) => Pages.Add(page);
        public void TrackingPlayer(TrackingPlayer player, TrackingAction action, TrackingLanguage lang) { }
        public void LoadConfig() { }
        public void SendHeartBeat(string contentId, bool isLive, string sendId, double duration) { }
        public void StopHeartBeat() { }
        public void RePlayHeartBeat() { }
        public void PauseHeartBeat() { }
    }

    /// <summary>A device set to English.</summary>
    public class FakeLocalize : ILocalizeService
    {
        public void Set(CultureInfo info) { }
        /// <summary>
        /// The device culture is always en-US.
        /// </summary>
        public CultureInfo GetCurrent() => new CultureInfo("en-US");
    }

    public class FakeAppVersion : IAppVersionService
    {
        /// <summary>
        /// A fixed version, and ShouldUpdate returning false means no update prompt takes part in a
        /// launch.
        /// </summary>
        public Version GetVersionName() => new Version(2, 0, 3);
        public bool ShouldUpdate(ConfigModel configModel) => false;
        public string GetUpdateMessage(ConfigModel configModel) => null;
        public string GetAcceptButtonText(ConfigModel configModel) => null;
        public string GetStoreUrl(ConfigModel configModel) => null;
        public string DeviceName => "test";
        public string OsName => "test";
        public string Scale => "1.0";
    }
}
