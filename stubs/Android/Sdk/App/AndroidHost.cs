// Stands in for the Android device and its system server, for one installed app: the main thread,
// the activity stack (the MainLauncher activity and its lifecycle, singleTask reuse with
// OnNewIntent), services (started and bound), broadcasts (manifest and registered receivers),
// pending intents, alarms, notifications, the launcher and the user's keys. The start (examples/)
// and the tests drive the app through it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Support.V4.Media.Session;
using Android.Views;

namespace Android.App
{
    public sealed class AndroidHost
    {
        private static AndroidHost _current;

        private readonly object _printGate = new object();
        private readonly List<Activity> _activities = new List<Activity>();
        private readonly Dictionary<Type, ServiceRecord> _services = new Dictionary<Type, ServiceRecord>();
        private readonly List<(Context Context, BroadcastReceiver Receiver, IntentFilter Filter)> _receivers = new List<(Context, BroadcastReceiver, IntentFilter)>();
        private readonly List<Intent> _openedOutside = new List<Intent>();
        private readonly List<Exception> _crashes = new List<Exception>();
        private readonly List<string> _printed = new List<string>();
        private readonly List<string> _logcat = new List<string>();
        private readonly NotificationManager _notificationManager;
        private readonly AlarmManager _alarmManager;
        private readonly ActivityManager _activityManager;
        private readonly KeyguardManager _keyguardManager;
        private readonly WindowManager _windowManager = new WindowManager();
        private readonly Android.Media.AudioManager _audioManager = new Android.Media.AudioManager();
        private bool _inForeground;

        private sealed class ServiceRecord
        {
            public Service Instance;
            public ComponentName Name;
            public bool Started;
            public int LastStartId;
            public bool BinderAsked;
            public IBinder Binder;
            public int? ForegroundId;
            public readonly List<IServiceConnection> Connections = new List<IServiceConnection>();
        }

        private AndroidHost(Assembly appAssembly, string filesDir, TextWriter output)
        {
            Output = output ?? Console.Out;
            Clock = new HostClock();
            FilesDir = filesDir ?? throw new ArgumentNullException(nameof(filesDir));
            Directory.CreateDirectory(FilesDir);
            Package = new AppPackage(appAssembly);
            PackageManager = new PackageManager(Package);
            Resources = new Resources(Package);
            PendingIntents = new PendingIntentRecords();
            _notificationManager = new NotificationManager(this);
            _alarmManager = new AlarmManager(this);
            _activityManager = new ActivityManager(this);
            _keyguardManager = new KeyguardManager(this);
            MainLooper = new Looper(this);
            Application = new Application();
        }

        /// <summary>The device the app runs on (one at a time).</summary>
        public static AndroidHost Current => _current;

        /// <summary>
        /// Starts the app's process: the main thread and the Application, no activity (as for a
        /// broadcast such as BOOT_COMPLETED). A host already running is shut down first.
        /// </summary>
        /// <param name="appAssembly">The app, whose attributes declare its components.</param>
        /// <param name="filesDir">The app's private files folder.</param>
        /// <param name="output">Where the device prints (default: the console).</param>
        public static AndroidHost Create(Assembly appAssembly, string filesDir, TextWriter output = null)
        {
            _current?.Shutdown();
            var host = new AndroidHost(appAssembly, filesDir, output);
            _current = host;
            host.MainLooper.Start();
            host.Invoke(host.Application.OnCreate);
            return host;
        }

        /// <summary>Create, then Launch: what tapping the app's icon on a switched-on device does.</summary>
        public static AndroidHost Start(Assembly appAssembly, string filesDir, TextWriter output = null)
        {
            var host = Create(appAssembly, filesDir, output);
            host.Launch();
            return host;
        }

        public AppPackage Package { get; }

        public string FilesDir { get; }

        public HostClock Clock { get; }

        public Looper MainLooper { get; }

        public Application Application { get; }

        public PackageManager PackageManager { get; }

        public Resources Resources { get; }

        private TextWriter _output;

        /// <summary>Where the device prints (the screen stand-in prints here too); thread-safe.</summary>
        public TextWriter Output
        {
            get => _output;
            set => _output = TextWriter.Synchronized(value ?? Console.Out);
        }

        /// <summary>The lock screen shows (KeyguardManager).</summary>
        public bool ScreenLocked { get; set; }

        internal PendingIntentRecords PendingIntents { get; }

        public bool IsMainThread => MainLooper.IsCurrentThread;

        /// <summary>The app's activity on top of its task (null when none is alive).</summary>
        public Activity TopActivity
        {
            get
            {
                lock (_activities)
                {
                    return _activities.LastOrDefault();
                }
            }
        }

        /// <summary>The app's task is the one on screen.</summary>
        public bool IsInForeground => _inForeground && TopActivity != null;

        /// <summary>Every line the device printed (without the "[android] " prefix).</summary>
        public IReadOnlyList<string> Printed => Snapshot(_printed);
        /// <summary>What the app wrote with Android.Util.Log.</summary>
        public IReadOnlyList<string> LogLines => Snapshot(_logcat);
        /// <summary>The started activities no app activity took: what the browser or the store opened.</summary>
        public IReadOnlyList<Intent> OpenedOutside => Snapshot(_openedOutside);
        /// <summary>Exceptions that reached the main loop (the app would have crashed).</summary>
        public IReadOnlyList<Exception> Crashes => Snapshot(_crashes);
        public IReadOnlyList<PostedNotification> Notifications => _notificationManager.Posted;
        public IReadOnlyList<NotificationChannel> NotificationChannels => _notificationManager.NotificationChannels;
        public IReadOnlyList<ScheduledAlarm> Alarms => _alarmManager.Alarms;
        /// <summary>The media sessions alive, the latest last.</summary>
        internal List<MediaSessionCompat> MediaSessionList { get; } = new List<MediaSessionCompat>();

        public PostedNotification FindNotification(int id) => Notifications.FirstOrDefault(n => n.Id == id);

        public void Print(string line)
        {
            lock (_printGate)
            {
                _printed.Add(line);
                Output.WriteLine("[android] " + line);
                Output.Flush();
            }
        }

        internal void Logcat(string line)
        {
            lock (_logcat)
            {
                _logcat.Add(line);
            }
        }

        internal void Crash(Exception e)
        {
            lock (_crashes)
            {
                _crashes.Add(e);
            }
            Print("FATAL EXCEPTION in main: " + e);
        }

        // ---- the main thread ----

        public void Post(Action action) => MainLooper.Post(action);

        /// <summary>Runs on the main thread and waits; an exception comes back to the caller.</summary>
        public void Invoke(Action action) => MainLooper.Invoke(action);

        public T Invoke<T>(Func<T> func)
        {
            var result = default(T);
            MainLooper.Invoke(() => result = func());
            return result;
        }

        /// <summary>Waits until the main thread has nothing queued and nothing due (work posted by other threads later is not awaited).</summary>
        public void WaitForIdle(int timeoutMillis = 10000)
        {
            if (IsMainThread)
            {
                return;
            }
            var until = Environment.TickCount + timeoutMillis;
            while (!Invoke(() => MainLooper.IsIdle) && Environment.TickCount - until < 0)
            {
            }
        }

        /// <summary>Moves the clock forward, fires what falls due (alarms, delayed posts) and waits for it.</summary>
        public void Advance(TimeSpan by)
        {
            Clock.Advance(by);
            WaitForIdle();
        }

        /// <summary>Blocks until Shutdown (for a start that runs until it is stopped).</summary>
        public void WaitForShutdown() => MainLooper.Thread.Join();

        /// <summary>Ends the app's process: the main thread stops (no lifecycle callbacks, as when Android kills it).</summary>
        public void Shutdown()
        {
            MainLooper.Quit();
            Interlocked.CompareExchange(ref _current, null, this);
        }

        // ---- what the user does ----

        /// <summary>Taps the app's icon in the launcher.</summary>
        public void Launch() => UserAction(() =>
        {
            var intent = Package.LaunchIntent() ?? throw new InvalidOperationException("The app has no MainLauncher activity.");
            LaunchActivity(Package.MainLauncher, intent);
        });

        /// <summary>Opens a URL as the browser would: an app activity whose filter takes it, else the browser.</summary>
        public void OpenUrl(string url) => UserAction(() =>
        {
            var intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(url)).AddCategory(Intent.CategoryBrowsable);
            StartActivity(Application, intent.SetFlags(ActivityFlags.NewTask));
        });

        public void PressHome() => UserAction(() =>
        {
            var top = TopActivity;
            if (top != null && _inForeground)
            {
                if (top.State == Activity.LifeState.Resumed)
                {
                    top.PerformPause();
                }
                top.PerformStop();
            }
            _inForeground = false;
        });

        public void PressBack() => UserAction(() =>
        {
            if (IsInForeground)
            {
                TopActivity.OnBackPressed();
            }
        });

        /// <summary>
        /// A media key (headset, keyboard): down then up. The active media session's callback takes it
        /// first; if it does not handle it, it is broadcast to the session's media button receiver, or
        /// else to the manifest receivers of MEDIA_BUTTON.
        /// </summary>
        public void PressMediaKey(Keycode key) => UserAction(() =>
        {
            foreach (var action in new[] { KeyEventActions.Down, KeyEventActions.Up })
            {
                var intent = new Intent(Intent.ActionMediaButton).PutExtra(Intent.ExtraKeyEvent, new KeyEvent(action, key));
                var session = MediaSessionList.LastOrDefault(s => s.Active);
                if (session != null && session.DispatchMediaButton(intent))
                {
                    continue;
                }
                var receiver = MediaSessionList.LastOrDefault(s => s.MediaButtonReceiver != null)?.MediaButtonReceiver;
                if (receiver != null)
                {
                    intent.SetComponent(receiver);
                }
                Broadcast(intent);
            }
        });

        /// <summary>Taps a notification: sends its content intent, and removes it if it auto-cancels.</summary>
        public void TapNotification(int id) => UserAction(() =>
        {
            var posted = FindNotification(id) ?? throw new InvalidOperationException($"No notification #{id} is shown.");
            Print("tap notification " + posted);
            if ((posted.Notification.Flags & NotificationFlags.AutoCancel) != 0)
            {
                _notificationManager.Cancel(posted.Tag, posted.Id);
            }
            posted.Notification.ContentIntent?.Send();
        });

        /// <summary>Taps one of a notification's action buttons, by its title.</summary>
        public void TapNotificationAction(int id, string actionTitle) => UserAction(() =>
        {
            var posted = FindNotification(id) ?? throw new InvalidOperationException($"No notification #{id} is shown.");
            var action = posted.Notification.Actions.FirstOrDefault(a => a.Title == actionTitle)
                ?? throw new InvalidOperationException($"Notification #{id} has no action \"{actionTitle}\".");
            Print($"tap [{actionTitle}] on notification #{id}");
            action.ActionIntent?.Send();
        });

        private void UserAction(Action action)
        {
            try
            {
                Invoke(action);
            }
            catch (InvalidOperationException)
            {
                throw;
            }
            catch (Exception e)
            {
                Crash(e);
            }
            WaitForIdle();
        }

        // ---- system services ----

        internal Java.Lang.Object GetSystemService(string name)
        {
            switch (name)
            {
                case Context.NotificationService: return _notificationManager;
                case Context.AlarmService: return _alarmManager;
                case Context.ActivityService: return _activityManager;
                case Context.KeyguardService: return _keyguardManager;
                case Context.WindowService: return _windowManager;
                case Context.AudioService: return _audioManager;
                default: return null;
            }
        }

        // ---- activities ----

        internal void StartActivity(Context from, Intent intent)
        {
            if (!(from is Activity) && (intent.Flags & ActivityFlags.NewTask) == 0)
            {
                throw new Android.Util.AndroidRuntimeException("Calling startActivity() from outside of an Activity context requires the FLAG_ACTIVITY_NEW_TASK flag.");
            }

            var copy = new Intent(intent);
            var component = copy.IsExplicit
                ? Package.Resolve(Package.Activities, copy).FirstOrDefault()
                : Package.Activities.FirstOrDefault(c => c.Filters.Any(f => f.HasCategory(Intent.CategoryDefault) && f.Matches(copy)));
            if (component != null)
            {
                MainLooper.Post(() => LaunchActivity(component.Type, copy));
                return;
            }
            if (copy.Component != null && copy.Component.PackageName == Package.PackageName)
            {
                throw new ActivityNotFoundException("Unable to find explicit activity class " + copy.Component.FlattenToShortString());
            }

            // Another app takes it (the browser, the store...): what it shows is printed.
            Record(_openedOutside, copy);
            Print(copy.Data != null ? $"open {copy.Data} ({copy.Action})" : "open " + copy);
        }

        private void LaunchActivity(Type type, Intent intent)
        {
            var top = TopActivity;
            Activity existing;
            lock (_activities)
            {
                existing = _activities.LastOrDefault(a => a.GetType() == type);
            }
            var mode = type.GetCustomAttribute<ActivityAttribute>()?.LaunchMode ?? LaunchMode.Multiple;
            var fromLauncher = intent.Action == Intent.ActionMain && intent.HasCategory(Intent.CategoryLauncher);

            if (fromLauncher && top != null)
            {
                // The app's task exists: the launcher brings it to the front as it was.
                BringToFront(top, null);
                return;
            }

            if (existing != null && (mode == LaunchMode.SingleTask || mode == LaunchMode.SingleInstance
                || (existing == top && (mode == LaunchMode.SingleTop || (intent.Flags & ActivityFlags.SingleTop) != 0))))
            {
                List<Activity> above;
                lock (_activities)
                {
                    above = _activities.Skip(_activities.IndexOf(existing) + 1).Reverse().ToList();
                }
                foreach (var activity in above)
                {
                    TearDown(activity);
                }
                BringToFront(existing, intent);
                return;
            }

            if (top != null && top.State == Activity.LifeState.Resumed)
            {
                top.PerformPause();
            }

            var created = (Activity)Activator.CreateInstance(type);
            lock (_activities)
            {
                _activities.Add(created);
            }
            _inForeground = true;
            created.PerformCreate(intent);
            if (!created.IsFinishing)
            {
                created.PerformStart();
                created.PerformResume();
            }
            if (top != null && top.State == Activity.LifeState.Paused)
            {
                top.PerformStop();
            }
        }

        private void BringToFront(Activity activity, Intent newIntent)
        {
            _inForeground = true;
            if (activity.State == Activity.LifeState.Stopped)
            {
                activity.PerformRestart();
            }
            else if (activity.State == Activity.LifeState.Resumed && newIntent != null)
            {
                activity.PerformPause();
            }
            if (newIntent != null)
            {
                activity.PerformNewIntent(newIntent);
            }
            if (activity.State != Activity.LifeState.Resumed)
            {
                activity.PerformResume();
            }
        }

        internal void FinishActivity(Activity activity) => MainLooper.Post(() =>
        {
            var wasTop = activity == TopActivity;
            TearDown(activity);
            var next = TopActivity;
            if (wasTop && next != null && _inForeground)
            {
                BringToFront(next, null);
            }
            else if (next == null)
            {
                _inForeground = false;
            }
        });

        private void TearDown(Activity activity)
        {
            if (activity.State == Activity.LifeState.Destroyed)
            {
                return;
            }
            if (activity.State == Activity.LifeState.Resumed)
            {
                activity.PerformPause();
            }
            if (activity.State == Activity.LifeState.Paused || activity.State == Activity.LifeState.Started || activity.State == Activity.LifeState.Created)
            {
                activity.PerformStop();
            }
            lock (_activities)
            {
                _activities.Remove(activity);
            }
            activity.PerformDestroy();
        }

        // ---- services ----

        private AppPackage.Component ResolveService(Intent intent)
        {
            // From Android 5.0 on (this device runs 9) a service intent must name its component or
            // package: start and bind throw IllegalArgumentException otherwise.
            if (!intent.IsExplicit && intent.Package == null)
            {
                throw new ArgumentException("Service Intent must be explicit: " + intent);
            }
            return Package.Resolve(Package.Services, intent).FirstOrDefault();
        }

        private ServiceRecord GetOrCreateService(AppPackage.Component component)
        {
            if (!_services.TryGetValue(component.Type, out var record))
            {
                record = new ServiceRecord
                {
                    Instance = (Service)Activator.CreateInstance(component.Type),
                    Name = new ComponentName(Package.PackageName, component.ClassName),
                };
                _services[component.Type] = record;
                record.Instance.OnCreate();
            }
            return record;
        }

        private ServiceRecord FindService(Service service) => _services.Values.FirstOrDefault(r => r.Instance == service);

        internal ComponentName StartService(Intent intent)
        {
            var component = ResolveService(intent);
            if (component == null)
            {
                return null;
            }
            var copy = new Intent(intent);
            MainLooper.Post(() =>
            {
                var record = GetOrCreateService(component);
                record.Started = true;
                record.Instance.OnStartCommand(copy, 0, ++record.LastStartId);
            });
            return new ComponentName(Package.PackageName, component.ClassName);
        }

        internal void StopSelf(Service service) => MainLooper.Post(() =>
        {
            var record = FindService(service);
            if (record != null)
            {
                record.Started = false;
                DestroyIfUnused(record);
            }
        });

        /// <summary>Binds as Android does: OnBind once per service, then each connection's OnServiceConnected on the main thread.
        /// Without Bind.AutoCreate the service must already run.</summary>
        internal bool BindService(Intent intent, IServiceConnection connection, Bind flags)
        {
            var component = ResolveService(intent);
            if (component == null)
            {
                return false;
            }
            var copy = new Intent(intent);
            MainLooper.Post(() =>
            {
                if (!_services.TryGetValue(component.Type, out var record))
                {
                    if ((flags & Bind.AutoCreate) == 0)
                    {
                        return;
                    }
                    record = GetOrCreateService(component);
                }
                record.Connections.Add(connection);
                if (!record.BinderAsked)
                {
                    record.BinderAsked = true;
                    record.Binder = record.Instance.OnBind(copy);
                }
                if (record.Binder != null)
                {
                    connection.OnServiceConnected(record.Name, record.Binder);
                }
            });
            return true;
        }

        /// <summary>Drops the connection; a service neither started nor bound any more is destroyed.</summary>
        internal void UnbindService(IServiceConnection connection) => MainLooper.Post(() =>
        {
            foreach (var record in _services.Values.Where(r => r.Connections.Remove(connection)).ToList())
            {
                DestroyIfUnused(record);
            }
        });

        private void DestroyIfUnused(ServiceRecord record)
        {
            if (record.Started || record.Connections.Count > 0)
            {
                return;
            }
            _services.Remove(record.Instance.GetType());
            if (record.ForegroundId.HasValue)
            {
                _notificationManager.Cancel(record.ForegroundId.Value);
            }
            record.Instance.OnDestroy();
        }

        internal void StartForeground(Service service, int id, Notification notification)
        {
            notification.Flags |= NotificationFlags.ForegroundService;
            _notificationManager.Notify(id, notification);
            Invoke(() =>
            {
                var record = FindService(service);
                if (record != null)
                {
                    record.ForegroundId = id;
                }
            });
        }

        internal void StopForeground(Service service, bool removeNotification) => Invoke(() =>
        {
            var record = FindService(service);
            if (record?.ForegroundId != null)
            {
                if (removeNotification)
                {
                    _notificationManager.Cancel(record.ForegroundId.Value);
                }
                record.ForegroundId = null;
            }
        });

        // ---- broadcasts ----

        /// <summary>A broadcast from the system (BOOT_COMPLETED, TIME_SET...): sent, then waited for until the main thread is idle.</summary>
        public void SendBroadcast(Intent intent) => UserAction(() => Broadcast(intent));

        /// <summary>
        /// Delivers on the main thread: an explicit intent to its manifest receiver; an implicit one to
        /// every manifest receiver whose filter matches (BOOT_COMPLETED only with the manifest's
        /// RECEIVE_BOOT_COMPLETED permission) and every registered receiver whose filter matches.
        /// </summary>
        internal void Broadcast(Intent intent)
        {
            var copy = new Intent(intent);
            MainLooper.Post(() =>
            {
                foreach (var component in Package.Resolve(Package.Receivers, copy).ToList())
                {
                    if (copy.Action == Intent.ActionBootCompleted && !Package.Permissions.Contains("android.permission.RECEIVE_BOOT_COMPLETED"))
                    {
                        continue;
                    }
                    MainLooper.Post(() => ((BroadcastReceiver)Activator.CreateInstance(component.Type)).OnReceive(Application, new Intent(copy)));
                }

                if (copy.IsExplicit)
                {
                    return;
                }
                List<(Context Context, BroadcastReceiver Receiver, IntentFilter Filter)> registered;
                lock (_receivers)
                {
                    registered = _receivers.Where(r => r.Filter.Matches(copy)).ToList();
                }
                foreach (var entry in registered)
                {
                    MainLooper.Post(() =>
                    {
                        bool stillRegistered;
                        lock (_receivers)
                        {
                            stillRegistered = _receivers.Any(r => r.Receiver == entry.Receiver);
                        }
                        if (stillRegistered)
                        {
                            entry.Receiver.OnReceive(entry.Context, new Intent(copy));
                        }
                    });
                }
            });
        }

        internal Intent RegisterReceiver(Context context, BroadcastReceiver receiver, IntentFilter filter)
        {
            lock (_receivers)
            {
                _receivers.Add((context, receiver, filter));
            }
            return null;
        }

        internal void UnregisterReceiver(BroadcastReceiver receiver)
        {
            lock (_receivers)
            {
                if (_receivers.RemoveAll(r => r.Receiver == receiver) == 0)
                {
                    throw new ArgumentException("Receiver not registered: " + receiver);
                }
            }
        }

        /// <summary>The receivers registered at run time, with the actions they take.</summary>
        public IReadOnlyList<(BroadcastReceiver Receiver, IntentFilter Filter)> RegisteredReceivers
        {
            get
            {
                lock (_receivers)
                {
                    return _receivers.Select(r => (r.Receiver, r.Filter)).ToList();
                }
            }
        }

        private static void Record<T>(List<T> list, T item)
        {
            lock (list)
            {
                list.Add(item);
            }
        }

        private static IReadOnlyList<T> Snapshot<T>(List<T> list)
        {
            lock (list)
            {
                return list.ToList();
            }
        }
    }
}
