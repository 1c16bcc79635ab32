// Stands in for the device's clocks (System.currentTimeMillis, SystemClock.elapsedRealtime): real
// time by default, which a test can move forward to make alarms, delayed posts and the media
// player's position reach a later time at once.
using System;
using System.Diagnostics;
using System.Threading;

namespace Android.App
{
    public sealed class HostClock
    {
        private readonly Stopwatch _sinceBoot = Stopwatch.StartNew();
        private long _offsetMillis;

        /// <summary>Raised after the clock is moved.</summary>
        public event Action Changed;

        public DateTimeOffset Now => DateTimeOffset.UtcNow.AddMilliseconds(Interlocked.Read(ref _offsetMillis));

        /// <summary>Milliseconds since the epoch, as System.currentTimeMillis gives them.</summary>
        public long CurrentTimeMillis => Now.ToUnixTimeMilliseconds();

        /// <summary>Milliseconds since the device booted, as SystemClock.elapsedRealtime gives them.</summary>
        public long ElapsedRealtime => _sinceBoot.ElapsedMilliseconds + Interlocked.Read(ref _offsetMillis);

        public void Advance(TimeSpan by)
        {
            if (by < TimeSpan.Zero)
            {
                throw new ArgumentOutOfRangeException(nameof(by), "The clock only moves forward.");
            }
            Interlocked.Add(ref _offsetMillis, (long)by.TotalMilliseconds);
            Changed?.Invoke();
        }
    }
}
