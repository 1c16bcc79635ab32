// Stands in for Xamarin.Forms.Platform.Android's AndroidPlatformServices (with its AndroidTicker and
// IsolatedStorageFile): what Xamarin.Forms asks of the device, answered by the Android stand-in's main loop, host
// clock and the app's files folder.
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    internal class AndroidPlatformServices : IPlatformServices
    {
        private static readonly HttpClient Http = new HttpClient();
        private readonly Context _context;

        public AndroidPlatformServices(Context context)
        {
            _context = context;
        }

        public bool IsInvokeRequired => !(Looper.MainLooper?.IsCurrentThread ?? true);

        public string RuntimePlatform => Device.Android;

        /// <summary>
        /// Always Light here; Xamarin.Forms on Android reads the night mode of the device's
        /// configuration.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public void BeginInvokeOnMainThread(Action action) => new Handler(Looper.MainLooper).Post(action);

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            var handler = new Handler(Looper.MainLooper);
            var delay = (long)interval.TotalMilliseconds;
            Action tick = null;
            tick = () =>
            {
                if (callback())
                {
                    handler.PostDelayed(tick, delay);
                }
            };
            handler.PostDelayed(tick, delay);
        }

        public Ticker CreateTicker() => new AndroidTicker();

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string GetHash(string input) => GetMD5Hash(input);

        public string GetMD5Hash(string input)
        {
            using (var md5 = MD5.Create())
            {
                var hash = md5.ComputeHash(Encoding.UTF8.GetBytes(input));
                return string.Concat(hash.Select(b => b.ToString("x2")));
            }
        }

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Default:
                    return typeof(Button).IsAssignableFrom(targetElementType) || typeof(Label).IsAssignableFrom(targetElementType) ? 14 : 18;
                case NamedSize.Micro:
                    return useOldSizes ? 9 : 10;
                case NamedSize.Small:
                    return useOldSizes ? 12 : 14;
                case NamedSize.Medium:
                    return useOldSizes ? 14 : 17;
                case NamedSize.Large:
                    return useOldSizes ? 18 : 22;
                case NamedSize.Body:
                    return 16;
                case NamedSize.Caption:
                    return 12;
                case NamedSize.Header:
                    return 96;
                case NamedSize.Subtitle:
                    return 16;
                case NamedSize.Title:
                    return 24;
                default:
                    throw new ArgumentOutOfRangeException(nameof(size));
            }
        }

        public Color GetNamedColor(string name) => Color.Default;

        public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
        {
            var response = await Http.GetAsync(uri, cancellationToken).ConfigureAwait(false);
            if (!response.IsSuccessStatusCode)
            {
                return null;
            }
            return await response.Content.ReadAsStreamAsync().ConfigureAwait(false);
        }

        public IIsolatedStorageFile GetUserStoreForApplication() => new IsolatedStorageFile(_context.FilesDir.AbsolutePath);

        public void OpenUriAction(Uri uri) => Screen.OpenUri(uri);

        public void QuitApplication() => Screen.Print("[app] quit is not supported on Android");

        /// <summary>
        /// Always 0 by 0 here; Xamarin.Forms on Android measures the element's native view against
        /// the constraints.
        /// </summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) =>
            new SizeRequest(new Size(0, 0));

        /// <summary>Animation frames, every 16 ms of real time, delivered on the main loop.</summary>
        private sealed class AndroidTicker : Ticker
        {
            private Timer _timer;

            protected override void EnableTimer()
            {
                var handler = new Handler(Looper.MainLooper);
                _timer = new Timer(_ => handler.Post(() => SendSignals()), null, 16, 16);
            }

            protected override void DisableTimer()
            {
                _timer?.Dispose();
                _timer = null;
            }
        }

        /// <summary>Files under one folder, as Xamarin.Forms' isolated storage.</summary>
        private sealed class IsolatedStorageFile : IIsolatedStorageFile
        {
            private readonly string _root;

            public IsolatedStorageFile(string root)
            {
                _root = root;
            }

            private string PathOf(string path) => Path.Combine(_root, path);

            public Task CreateDirectoryAsync(string path)
            {
                Directory.CreateDirectory(PathOf(path));
                return Task.FromResult(true);
            }

            public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(PathOf(path)));

            public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(PathOf(path)));

            public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) =>
                Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(PathOf(path)), TimeSpan.Zero));

            public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) =>
                OpenFileAsync(path, mode, access, FileShare.Read);

            public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share) =>
                Task.FromResult<Stream>(new FileStream(PathOf(path), mode, access, share));
        }
    }
}
