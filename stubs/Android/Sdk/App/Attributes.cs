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
        public bool Exported { get; set; }
        public string Icon { get; set; }
        public string Label { get; set; }
        public LaunchMode LaunchMode { get; set; }
        public bool MainLauncher { get; set; }
        public string Name { get; set; }
        public bool NoHistory { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
        public string Theme { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ServiceAttribute : Attribute
    {
        public bool Enabled { get; set; } = true;
        public bool Exported { get; set; }
        public string Icon { get; set; }
        public string Label { get; set; }
        public string Name { get; set; }
        public string Permission { get; set; }
        public string Process { get; set; }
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
        public string[] DataHosts { get; set; }
        public string DataMimeType { get; set; }
        public string DataPath { get; set; }
        public string DataPathPrefix { get; set; }
        public string DataPort { get; set; }
        public string DataScheme { get; set; }
        public string[] DataSchemes { get; set; }
        public string Icon { get; set; }
        public string Label { get; set; }
        public int Priority { get; set; }

        internal IntentFilter ToFilter()
        {
            var filter = new IntentFilter { Priority = Priority };
            foreach (var action in Actions)
            {
                filter.AddAction(action);
            }
            foreach (var category in Categories ?? new string[0])
            {
                filter.AddCategory(category);
            }
            foreach (var scheme in DataSchemes ?? (DataScheme == null ? new string[0] : new[] { DataScheme }))
            {
                filter.AddDataScheme(scheme);
            }
            foreach (var host in DataHosts ?? (DataHost == null ? new string[0] : new[] { DataHost }))
            {
                filter.AddDataAuthority(host, DataPort);
            }
            if (DataMimeType != null)
            {
                filter.AddDataType(DataMimeType);
            }
            return filter;
        }
    }
}
