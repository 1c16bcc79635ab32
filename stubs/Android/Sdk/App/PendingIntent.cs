// Stands in for Android's android.app.PendingIntent: a token the system keeps for an intent to be
// sent later. Two requests give the same token when they are of the same kind (activity, service,
// broadcast) with the same request code and intents that are filterEquals; UpdateCurrent replaces its
// extras, CancelCurrent cancels it and makes a new one, NoCreate only looks it up.
using System;
using Android.Content;

namespace Android.App
{
    public sealed class PendingIntent : Java.Lang.Object
    {
        internal enum Kind
        {
            Activity,
            Service,
            Broadcast,
        }

        internal PendingIntent(Kind kind, int requestCode, Intent intent)
        {
            TargetKind = kind;
            RequestCode = requestCode;
            Intent = intent;
        }

        internal Kind TargetKind { get; }

        internal int RequestCode { get; }

        /// <summary>The intent it sends (its extras as last updated).</summary>
        internal Intent Intent { get; }

        public bool IsCanceled { get; private set; }

        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags) =>
            AndroidHost.Current.PendingIntents.Get(Kind.Activity, requestCode, intent, flags);

        public static PendingIntent GetService(Context context, int requestCode, Intent intent, PendingIntentFlags flags) =>
            AndroidHost.Current.PendingIntents.Get(Kind.Service, requestCode, intent, flags);

        public static PendingIntent GetBroadcast(Context context, int requestCode, Intent intent, PendingIntentFlags flags) =>
            AndroidHost.Current.PendingIntents.Get(Kind.Broadcast, requestCode, intent, flags);

        public void Cancel()
        {
            IsCanceled = true;
            AndroidHost.Current?.PendingIntents.Remove(this);
        }

        /// <summary>Sends its intent as its kind says: starts the activity or the service, or broadcasts.</summary>
        public void Send()
        {
            if (IsCanceled)
            {
                throw new CanceledException();
            }

            var host = AndroidHost.Current;
            var intent = new Intent(Intent);
            switch (TargetKind)
            {
                case Kind.Activity:
                    host.StartActivity(host.Application, intent.AddFlags(ActivityFlags.NewTask));
                    break;
                case Kind.Service:
                    host.StartService(intent);
                    break;
                default:
                    host.Broadcast(intent);
                    break;
            }
            if ((Flags & PendingIntentFlags.OneShot) != 0)
            {
                Cancel();
            }
        }

        internal PendingIntentFlags Flags { get; set; }

        public override string ToString() => $"PendingIntent{{{TargetKind} #{RequestCode}: {Intent}}}";

        public class CanceledException : Exception
        {
            public CanceledException() : base("PendingIntent was canceled")
            {
            }
        }
    }

    [Flags]
    public enum PendingIntentFlags
    {
        OneShot = 1073741824,
        NoCreate = 536870912,
        CancelCurrent = 268435456,
        UpdateCurrent = 134217728,
        Immutable = 67108864,
    }

    /// <summary>The pending intents the device holds.</summary>
    internal sealed class PendingIntentRecords
    {
        private readonly System.Collections.Generic.List<PendingIntent> _records = new System.Collections.Generic.List<PendingIntent>();

        public PendingIntent Get(PendingIntent.Kind kind, int requestCode, Intent intent, PendingIntentFlags flags)
        {
            lock (_records)
            {
                var existing = _records.Find(p => p.TargetKind == kind && p.RequestCode == requestCode && p.Intent.FilterEquals(intent));
                if (existing != null)
                {
                    if ((flags & PendingIntentFlags.CancelCurrent) != 0)
                    {
                        existing.Cancel();
                    }
                    else
                    {
                        if ((flags & PendingIntentFlags.UpdateCurrent) != 0)
                        {
                            existing.Intent.ReplaceExtras(intent);
                        }
                        return existing;
                    }
                }
                if ((flags & PendingIntentFlags.NoCreate) != 0)
                {
                    return null;
                }

                var created = new PendingIntent(kind, requestCode, new Intent(intent)) { Flags = flags };
                _records.Add(created);
                return created;
            }
        }

        public void Remove(PendingIntent pendingIntent)
        {
            lock (_records)
            {
                _records.Remove(pendingIntent);
            }
        }
    }
}
