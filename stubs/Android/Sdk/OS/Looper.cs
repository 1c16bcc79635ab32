// Stands in for Android's android.os.Looper: the device's main thread. It runs posted work one item
// at a time, keeps delayed work (Handler.PostDelayed, alarms, the media player's end of stream) on
// the host clock, and is the SynchronizationContext of that thread, so awaits on it come back to it.
using System;
using System.Collections.Generic;
using System.Threading;
using Android.App;

namespace Android.OS
{
    public sealed class Looper : Java.Lang.Object
    {
        private sealed class Timed
        {
            public long DueMillis;
            public long Sequence;
            public Action Work;
            public object Token;
        }

        private sealed class MainThreadContext : SynchronizationContext
        {
            private readonly Looper _looper;

            public MainThreadContext(Looper looper)
            {
                _looper = looper;
            }

            // A context kept by a library's static (a scheduler made once per process) outlives the app when
            // a test run starts the app again in the same process: it posts to the main thread running now.
            private Looper Current => MainLooper ?? _looper;

            public override void Post(SendOrPostCallback d, object state) => Current.Post(() => d(state));

            public override void Send(SendOrPostCallback d, object state) => Current.Invoke(() => d(state));

            public override SynchronizationContext CreateCopy() => this;
        }

        private readonly object _gate = new object();
        private readonly Queue<Action> _queue = new Queue<Action>();
        private readonly List<Timed> _timed = new List<Timed>();
        private readonly AndroidHost _host;
        private long _sequence;
        private bool _quit;

        internal Looper(AndroidHost host)
        {
            _host = host;
            _host.Clock.Changed += Wake;
            Thread = new Thread(Loop) { IsBackground = true, Name = "main" };
        }

        public static Looper MainLooper => AndroidHost.Current?.MainLooper;

        public Thread Thread { get; }

        public bool IsCurrentThread => Thread.CurrentThread == Thread;

        internal void Start() => Thread.Start();

        internal void Quit()
        {
            lock (_gate)
            {
                _quit = true;
                Monitor.PulseAll(_gate);
            }
            _host.Clock.Changed -= Wake;
        }

        internal void Post(Action work)
        {
            lock (_gate)
            {
                // Work already due on the clock goes first, so a post made after the clock moved
                // runs after what that move made due.
                MoveDue();
                _queue.Enqueue(work);
                Monitor.PulseAll(_gate);
            }
        }

        /// <summary>Runs the work once the host clock reads dueMillis (epoch ms); a token lets it be removed.</summary>
        internal void PostAt(long dueMillis, Action work, object token = null)
        {
            lock (_gate)
            {
                _timed.Add(new Timed { DueMillis = dueMillis, Sequence = _sequence++, Work = work, Token = token });
                Monitor.PulseAll(_gate);
            }
        }

        internal void RemoveTimed(object token)
        {
            lock (_gate)
            {
                _timed.RemoveAll(t => Equals(t.Token, token));
            }
        }

        /// <summary>Runs the work on the main thread and waits for it; runs it inline when already there.</summary>
        internal void Invoke(Action work)
        {
            if (IsCurrentThread)
            {
                work();
                return;
            }

            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                Post(() =>
                {
                    try { work(); }
                    catch (Exception e) { error = e; }
                    finally { done.Set(); }
                });
                while (!done.Wait(100))
                {
                    if (_quit)
                    {
                        throw new InvalidOperationException("The main thread has stopped.");
                    }
                }
            }

            if (error != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        /// <summary>Nothing queued and nothing due on the clock.</summary>
        internal bool IsIdle
        {
            get
            {
                lock (_gate)
                {
                    MoveDue();
                    return _queue.Count == 0;
                }
            }
        }

        /// <summary>Moves every timed item that is due into the queue, earliest first.</summary>
        private void MoveDue()
        {
            var now = _host.Clock.CurrentTimeMillis;
            var due = _timed.FindAll(t => t.DueMillis <= now);
            if (due.Count == 0)
            {
                return;
            }

            due.Sort((a, b) => a.DueMillis != b.DueMillis ? a.DueMillis.CompareTo(b.DueMillis) : a.Sequence.CompareTo(b.Sequence));
            foreach (var t in due)
            {
                _timed.Remove(t);
                _queue.Enqueue(t.Work);
            }
        }

        private void Wake()
        {
            lock (_gate)
            {
                Monitor.PulseAll(_gate);
            }
        }

        private void Loop()
        {
            SynchronizationContext.SetSynchronizationContext(new MainThreadContext(this));

            while (true)
            {
                Action work;
                lock (_gate)
                {
                    while (true)
                    {
                        if (_quit)
                        {
                            return;
                        }

                        MoveDue();
                        if (_queue.Count > 0)
                        {
                            work = _queue.Dequeue();
                            break;
                        }

                        var wait = Timeout.Infinite;
                        if (_timed.Count > 0)
                        {
                            var next = long.MaxValue;
                            foreach (var t in _timed)
                            {
                                next = Math.Min(next, t.DueMillis);
                            }
                            wait = (int)Math.Max(1, Math.Min(int.MaxValue, next - _host.Clock.CurrentTimeMillis));
                        }
                        Monitor.Wait(_gate, wait);
                    }
                }

                try
                {
                    work();
                }
                catch (Exception e)
                {
                    // On a device an uncaught exception on the main thread ends the app; here it is
                    // printed and kept, and the loop goes on.
                    _host.Crash(e);
                }
            }
        }
    }
}
