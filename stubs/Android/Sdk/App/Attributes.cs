// Stands in for Xamarin.Android's manifest attributes in Android.App: [Activity], [Service] and
// [IntentFilter], which the build turns into AndroidManifest.xml entries and which AppPackage reads.
using System;
using Android.Content;
using Android.Content.PM;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ActivityAttribute : Attribute
    {
        public ConfigChanges ConfigurationChanges { get; set; }
        public string Icon { get; set; }
        public string Label { get; set; }
        public LaunchMode LaunchMode { get; set; }
        public bool MainLauncher { get; set; }
        public string Name { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
        public string Theme { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ServiceAttribute : Attribute
    {
        public bool Exported { get; set; }
        public string Name { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions)
        {
            Actions = actions ?? throw new ArgumentNullException(nameof(actions));
        }

        public string[] Actions { get; }
        public string[] Categories { get; set; }
        public string DataHost { get; set; }
        public string DataScheme { get; set; }

        /// <summary>
        /// The real build writes these attributes into the manifest, while here they become a
        /// runtime IntentFilter that AppPackage matches intents against.
        /// </summary>
        internal IntentFilter ToFilter()
        {
            var filter = new IntentFilter();
            foreach (var action in Actions)
            {
                filter.AddAction(action);
            }
            foreach (var category in Categories ?? new string[0])
            {
                filter.AddCategory(category);
            }
            if (DataScheme != null)
            {
                filter.AddDataScheme(DataScheme);
            }
            if (DataHost != null)
            {
                filter.AddDataAuthority(DataHost, null);
            }
            return filter;
        }
    }
}
