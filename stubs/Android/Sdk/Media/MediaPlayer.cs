// Stands in for Android's android.media.MediaPlayer, as this device's audio output. Preparing reads
// the URL over HTTP (an unreachable URL or an error status is an I/O error); an HLS playlist ending
// in #EXT-X-ENDLIST is a clip whose duration is the sum of its #EXTINF durations, any other playlist
// or resource is a live stream. While started, the position advances with the host clock; a clip
// completes at its end. Events (Prepared, Completion, Error, SeekComplete) come on the main thread,
// as Xamarin.Android exposes them.
using System;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Android.App;

namespace Android.Media
{
    public class MediaPlayer : Java.Lang.Object
    {
        private enum PlayerState
        {
            Idle,
            Initialized,
            Preparing,
            Prepared,
            Started,
            Paused,
            Stopped,
            PlaybackCompleted,
            Error,
            End,
        }

        private static readonly HttpClient Http = new HttpClient { Timeout = TimeSpan.FromSeconds(15) };

        private readonly AndroidHost _host;
        private readonly object _gate = new object();
        private PlayerState _state = PlayerState.Idle;
        private string _url;
        private bool _live;
        private int _durationMillis;
        private long _positionMillis;
        private long _startedAt;
        private int _generation;

        public MediaPlayer()
        {
            _host = AndroidHost.Current ?? throw new InvalidOperationException("No Android host is running.");
        }

        public event EventHandler Prepared;

        public event EventHandler Completion;

        public event EventHandler SeekComplete;

        public event EventHandler<ErrorEventArgs> Error;

        public bool IsPlaying
        {
            get
            {
                lock (_gate)
                {
                    return _state == PlayerState.Started;
                }
            }
        }

        /// <summary>Milliseconds; a live stream gives 0.</summary>
        public int Duration
        {
            get
            {
                lock (_gate)
                {
                    // A live stream gives 0 here, where Android's player gives -1 when no duration
                    // is available.
                    return IsLoaded ? _durationMillis : 0;
                }
            }
        }

        public int CurrentPosition
        {
            get
            {
                lock (_gate)
                {
                    return (int)Position();
                }
            }
        }

        private bool IsLoaded => _state == PlayerState.Prepared || _state == PlayerState.Started || _state == PlayerState.Paused || _state == PlayerState.PlaybackCompleted;

        public void SetDataSource(string path)
        {
            lock (_gate)
            {
                if (_state != PlayerState.Idle)
                {
                    throw new InvalidOperationException("setDataSource called in state " + _state);
                }
                _url = path;
                _state = PlayerState.Initialized;
            }
        }

        /// <summary>Reads the URL in the background, then raises Prepared, or Error (then Completion if unhandled).</summary>
        public void PrepareAsync()
        {
            string url;
            int generation;
            lock (_gate)
            {
                RequireState("prepareAsync", PlayerState.Initialized, PlayerState.Stopped);
                _state = PlayerState.Preparing;
                url = _url;
                generation = _generation;
            }
            Task.Run(async () =>
            {
                try
                {
                    var media = await Load(url).ConfigureAwait(false);
                    _host.Post(() =>
                    {
                        if (generation == _generation && Loaded(media))
                        {
                            Prepared?.Invoke(this, EventArgs.Empty);
                        }
                    });
                }
                catch (Exception)
                {
                    _host.Post(() =>
                    {
                        if (generation == _generation)
                        {
                            Fail(MediaError.Unknown, (int)MediaError.Io);
                        }
                    });
                }
            });
        }

        public void Start()
        {
            lock (_gate)
            {
                if (_state == PlayerState.Started)
                {
                    return;
                }
                if (_state != PlayerState.Prepared && _state != PlayerState.Paused && _state != PlayerState.PlaybackCompleted)
                {
                    _host.Post(() => Fail(MediaError.Unknown, -38));
                    return;
                }
                if (_state == PlayerState.PlaybackCompleted)
                {
                    _positionMillis = 0;
                }
                _state = PlayerState.Started;
                _startedAt = _host.Clock.CurrentTimeMillis;
                ScheduleEnd();
            }
            _host.Print($"audio: playing {_url} ({(_live ? "live" : "clip " + Time(_durationMillis))}) from {Time(_positionMillis)}");
        }

        public void Pause()
        {
            lock (_gate)
            {
                // Calling this outside Started returns quietly here, whereas Android's player
                // moves to the Error state for a pause from Idle, Initialized, Prepared, Stopped
                // or Error. Stop and SeekTo likewise return quietly in the states Android treats
                // as errors.
                if (_state != PlayerState.Started)
                {
                    return;
                }
                _positionMillis = Position();
                _state = PlayerState.Paused;
                _generation++;
            }
            _host.Print($"audio: paused at {Time(_positionMillis)}");
        }

        public void Stop()
        {
            lock (_gate)
            {
                if (!IsLoaded && _state != PlayerState.Stopped)
                {
                    return;
                }
                _state = PlayerState.Stopped;
                _positionMillis = 0;
                _generation++;
            }
            _host.Print("audio: stopped");
        }

        public void SeekTo(int msec)
        {
            lock (_gate)
            {
                if (!IsLoaded)
                {
                    return;
                }
                _positionMillis = Math.Max(0, _live ? msec : Math.Min(msec, _durationMillis));
                _startedAt = _host.Clock.CurrentTimeMillis;
                _generation++;
                if (_state == PlayerState.Started)
                {
                    ScheduleEnd();
                }
            }
            _host.Post(() => SeekComplete?.Invoke(this, EventArgs.Empty));
        }

        public void Reset()
        {
            lock (_gate)
            {
                _state = PlayerState.Idle;
                _url = null;
                _positionMillis = 0;
                _durationMillis = 0;
                _generation++;
            }
        }

        public void Release()
        {
            lock (_gate)
            {
                _state = PlayerState.End;
                _generation++;
            }
        }

        private long Position()
        {
            if (_state != PlayerState.Started)
            {
                return IsLoaded ? _positionMillis : 0;
            }
            var position = _positionMillis + (_host.Clock.CurrentTimeMillis - _startedAt);
            return _live ? position : Math.Min(position, _durationMillis);
        }

        private static string Time(long millis) => TimeSpan.FromMilliseconds(millis).ToString(@"m\:ss");

        private void RequireState(string call, params PlayerState[] states)
        {
            if (!states.Contains(_state))
            {
                throw new InvalidOperationException(call + " called in state " + _state);
            }
        }

        private bool Loaded((bool Live, int Duration) media)
        {
            lock (_gate)
            {
                if (_state != PlayerState.Preparing)
                {
                    return false;
                }
                _live = media.Live;
                _durationMillis = media.Duration;
                _positionMillis = 0;
                _state = PlayerState.Prepared;
                return true;
            }
        }

        /// <summary>A clip's end on the clock: the player completes there unless paused, seeked or stopped first.</summary>
        private void ScheduleEnd()
        {
            if (_live)
            {
                return;
            }
            var generation = ++_generation;
            var due = _host.Clock.CurrentTimeMillis + (_durationMillis - _positionMillis);
            _host.MainLooper.PostAt(due, () =>
            {
                lock (_gate)
                {
                    if (generation != _generation || _state != PlayerState.Started)
                    {
                        return;
                    }
                    _positionMillis = _durationMillis;
                    _state = PlayerState.PlaybackCompleted;
                }
                _host.Print("audio: reached the end of " + _url);
                Completion?.Invoke(this, EventArgs.Empty);
            });
        }

        private void Fail(MediaError what, int extra)
        {
            lock (_gate)
            {
                if (_state == PlayerState.End)
                {
                    return;
                }
                _state = PlayerState.Error;
                _generation++;
            }
            _host.Print($"audio: error {(int)what}/{extra} on {_url}");
            var args = new ErrorEventArgs(what, extra);
            Error?.Invoke(this, args);
            if (!args.Handled)
            {
                Completion?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Reads the media: (live, duration in ms). A master playlist is followed to its first variant.</summary>
        private static async Task<(bool Live, int Duration)> Load(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                throw new System.IO.IOException("No data source.");
            }
            for (var hops = 0; hops < 3; hops++)
            {
                var text = await Http.GetStringAsync(url).ConfigureAwait(false);
                var lines = text.Split('\n').Select(l => l.Trim()).ToList();
                if (lines.Count == 0 || lines[0] != "#EXTM3U")
                {
                    return (true, 0);
                }

                var variant = lines.SkipWhile(l => !l.StartsWith("#EXT-X-STREAM-INF")).Skip(1).FirstOrDefault(l => l.Length > 0 && !l.StartsWith("#"));
                if (variant != null)
                {
                    url = new Uri(new Uri(url), variant).ToString();
                    continue;
                }

                if (!lines.Contains("#EXT-X-ENDLIST"))
                {
                    return (true, 0);
                }
                var seconds = lines.Where(l => l.StartsWith("#EXTINF:"))
                    .Sum(l => double.Parse(l.Substring(8).Split(',')[0], CultureInfo.InvariantCulture));
                return (false, (int)Math.Round(seconds * 1000));
            }
            throw new System.IO.IOException("Too many nested playlists: " + url);
        }

        public class ErrorEventArgs : EventArgs
        {
            public ErrorEventArgs(MediaError what, int extra)
            {
                What = what;
                Extra = extra;
            }

            public bool Handled { get; set; }

            public MediaError What { get; }

            public int Extra { get; }
        }
    }

    public enum MediaError
    {
        Unknown = 1,
        ServerDied = 100,
        NotValidForProgressivePlayback = 200,
        Io = -1004,
        Malformed = -1007,
        Unsupported = -1010,
        TimedOut = -110,
    }
}
