// Stands in for Android's android.content.BroadcastReceiver, the [BroadcastReceiver] attribute that
// declares one in the manifest, and IntentFilter with Android's matching rules (action, categories,
// data scheme and host).
using System;
using System.Collections.Generic;
using System.Linq;

namespace Android.Content
{
    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context context, Intent intent);
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class BroadcastReceiverAttribute : Attribute
    {
        public bool Exported { get; set; }
        public string Name { get; set; }
    }

    public class IntentFilter : Java.Lang.Object
    {
        private readonly List<string> _actions = new List<string>();
        private readonly List<string> _categories = new List<string>();
        private readonly List<string> _schemes = new List<string>();
        private readonly List<string> _hosts = new List<string>();

        public IntentFilter()
        {
        }

        public IntentFilter(string action)
        {
            AddAction(action);
        }

        public void AddAction(string action) => _actions.Add(action);

        public void AddCategory(string category) => _categories.Add(category);

        public bool HasCategory(string category) => _categories.Contains(category);

        public void AddDataScheme(string scheme) => _schemes.Add(scheme);

        /// <summary>
        /// The port is ignored, unlike Android, which also matches it.
        /// </summary>
        public void AddDataAuthority(string host, string port) => _hosts.Add(host);

        /// <summary>Android's IntentFilter.match, reduced to action, categories, data scheme and host.</summary>
        internal bool Matches(Intent intent)
        {
            // An intent with no action passes here only when the filter lists no actions, whereas
            // Android lets an action-less intent pass any filter that lists at least one action.
            if (intent.Action == null ? _actions.Count == 0 : !_actions.Contains(intent.Action))
            {
                return false;
            }

            if (intent.Categories != null && intent.Categories.Any(c => !_categories.Contains(c)))
            {
                return false;
            }

            var data = intent.Data;
            if (_schemes.Count == 0)
            {
                if (data != null && data.Scheme != null)
                {
                    return false;
                }
            }
            else
            {
                if (data == null || !_schemes.Contains(data.Scheme))
                {
                    return false;
                }
                if (_hosts.Count > 0 && !_hosts.Any(h => h == "*" || string.Equals(h, data.Host ?? "", StringComparison.OrdinalIgnoreCase)))
                {
                    return false;
                }
            }

            return intent.Type == null;
        }
    }
}
