// Stands in for Android's android.app.AlarmManager: alarms held on the host clock. When the clock
// reaches one, it is removed and its PendingIntent sent; setting an alarm for a PendingIntent that
// already has one replaces it; Cancel removes every alarm of that PendingIntent.
using System.Collections.Generic;
using System.Linq;

namespace Android.App
{
    public enum AlarmType
    {
        RtcWakeup = 0,
        Rtc = 1,
        ElapsedRealtimeWakeup = 2,
        ElapsedRealtime = 3,
    }

    public sealed class ScheduledAlarm
    {
        internal ScheduledAlarm(PendingIntent operation, long dueMillis)
        {
            Operation = operation;
            DueMillis = dueMillis;
        }

        public PendingIntent Operation { get; }

        /// <summary>The host clock time (epoch ms) it fires at.</summary>
        public long DueMillis { get; }

        /// <summary>A copy of the intent it will send.</summary>
        public Android.Content.Intent Intent => new Android.Content.Intent(Operation.Intent);

        public override string ToString() => $"alarm at {System.DateTimeOffset.FromUnixTimeMilliseconds(DueMillis):u}: {Operation}";
    }

    public class AlarmManager : Java.Lang.Object
    {
        private readonly AndroidHost _host;
        private readonly List<ScheduledAlarm> _alarms = new List<ScheduledAlarm>();

        internal AlarmManager(AndroidHost host)
        {
            _host = host;
        }

        internal IReadOnlyList<ScheduledAlarm> Alarms
        {
            get
            {
                lock (_alarms)
                {
                    return _alarms.OrderBy(a => a.DueMillis).ToList();
                }
            }
        }

        public void Set(AlarmType type, long triggerAtMillis, PendingIntent operation) => Schedule(type, triggerAtMillis, operation);

        /// <summary>Fires at the window's start (Android may deliver it anywhere in the window).</summary>
        public void SetWindow(AlarmType type, long windowStartMillis, long windowLengthMillis, PendingIntent operation) =>
            Schedule(type, windowStartMillis, operation);

        public void Cancel(PendingIntent operation)
        {
            lock (_alarms)
            {
                foreach (var alarm in _alarms.Where(a => a.Operation == operation).ToList())
                {
                    _alarms.Remove(alarm);
                    _host.MainLooper.RemoveTimed(alarm);
                }
            }
        }

        private void Schedule(AlarmType type, long triggerAtMillis, PendingIntent operation)
        {
            Cancel(operation);
            var clock = _host.Clock;
            var due = type == AlarmType.Rtc || type == AlarmType.RtcWakeup
                ? triggerAtMillis
                : clock.CurrentTimeMillis + (triggerAtMillis - clock.ElapsedRealtime);
            var alarm = new ScheduledAlarm(operation, due);
            lock (_alarms)
            {
                _alarms.Add(alarm);
            }
            _host.MainLooper.PostAt(due, () => Fire(alarm), alarm);
        }

        private void Fire(ScheduledAlarm alarm)
        {
            lock (_alarms)
            {
                if (!_alarms.Remove(alarm))
                {
                    return;
                }
            }
            if (!alarm.Operation.IsCanceled)
            {
                _host.Print($"alarm fired: {alarm.Operation.Intent}");
                alarm.Operation.Send();
            }
        }
    }
}
