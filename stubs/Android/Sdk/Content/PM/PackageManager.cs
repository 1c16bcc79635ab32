// Stands in for Android's android.content.pm.PackageManager and PackageInfo (answered from the
// app's manifest), and the manifest enums the [Activity] attribute takes.
using System;
using Android.App;

namespace Android.Content.PM
{
    public class PackageManager : Java.Lang.Object
    {
        private readonly AppPackage _package;

        internal PackageManager(AppPackage package)
        {
            _package = package;
        }

        /// <summary>
        /// Only the app's own package is known and the flags are ignored, so any other name throws
        /// NameNotFoundException, and the activities, receivers, services and metadata that Android
        /// would fill in never appear.
        /// </summary>
        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            if (packageName != _package.PackageName)
            {
                throw new NameNotFoundException(packageName);
            }
            return new PackageInfo(_package.PackageName, _package.VersionName, _package.VersionCode);
        }

        public Intent GetLaunchIntentForPackage(string packageName) =>
            packageName == _package.PackageName ? _package.LaunchIntent() : null;

        public class NameNotFoundException : Exception
        {
            public NameNotFoundException(string name) : base(name)
            {
            }
        }
    }

    public class PackageInfo : Java.Lang.Object
    {
        internal PackageInfo(string packageName, string versionName, int versionCode)
        {
            PackageName = packageName;
            VersionName = versionName;
            VersionCode = versionCode;
        }

        public string PackageName { get; }
        public string VersionName { get; }
        public int VersionCode { get; }
    }

    [Flags]
    public enum PackageInfoFlags
    {
        Activities = 1,
        Receivers = 2,
        Services = 4,
        MetaData = 128,
    }

    [Flags]
    public enum ConfigChanges
    {
        Mcc = 1,
        Mnc = 2,
        Locale = 4,
        Touchscreen = 8,
        Keyboard = 16,
        KeyboardHidden = 32,
        Navigation = 64,
        Orientation = 128,
        ScreenLayout = 256,
        UiMode = 512,
        ScreenSize = 1024,
        SmallestScreenSize = 2048,
        LayoutDirection = 8192,
        FontScale = 1073741824,
    }

    public enum ScreenOrientation
    {
        Unspecified = -1,
        Landscape = 0,
        Portrait = 1,
        User = 2,
        Behind = 3,
        Sensor = 4,
        Nosensor = 5,
    }

    public enum LaunchMode
    {
        Multiple = 0,
        SingleTop = 1,
        SingleTask = 2,
        SingleInstance = 3,
    }
}
