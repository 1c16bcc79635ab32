/*
 * Supplies app and device version details and decides whether the user must update, based on the
 * Android section of ConfigModel. An update is required when the installed version is below
 * CurrentVersion, or when the device API level is below TargetOSVersion. The message, button label
 * and store URL are passed through from the config unchanged.
 */
using System;
using System.Globalization;
using ZenroTra.Core.Services;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using ZenroTra.Core.Models;

namespace ZenroTra.Droid.Services
{
    public class AppVersionService_Droid : IAppVersionService
    {
        public Version GetVersionName()
        {
            var context = Android.App.Application.Context;
            var packageManager = context.PackageManager;
            var packageName = context.PackageName;
            // The Version constructor throws if VersionName is not two to four numeric parts.
            return new Version(packageManager.GetPackageInfo(packageName, 0).VersionName); //"4.0.8.28"
        }

        public bool ShouldUpdate(ConfigModel configModel)
        {
            Version phoneVersion = GetVersionName();
            var configVersion = new Version(configModel.Android.CurrentVersion);

            // Example: installed 4.0.8 against configured 4.1.0 gives CompareTo -1, so an update
            // is required.
            if (phoneVersion.CompareTo(configVersion) < 0)
            {
                return true;
            }

            int intSdkVersion;
            // An SDK string that does not parse means no OS-based update is demanded.
            if (!(int.TryParse(Android.OS.Build.VERSION.Sdk, out intSdkVersion))) { return false; } //"19"

            int intTargetOSVersion;
            if (!(int.TryParse(configModel.Android.TargetOSVersion, out intTargetOSVersion))) { return false; }

            // Example: SDK 19 with TargetOSVersion "21" gives true.
            return intSdkVersion < intTargetOSVersion;
        }

        public string GetUpdateMessage(ConfigModel configModel)
        {
            return configModel.Android.UpdateMessage;
        }

        public string GetAcceptButtonText(ConfigModel configModel)
        {
            return configModel.Android.ButtonLabel;
        }

        public string GetStoreUrl(ConfigModel configModel)
        {
            return configModel.Android.AppURL;
        }

        public string DeviceName { get => Android.OS.Build.Model; }

        public string OsName { get => $"Android {Android.OS.Build.VERSION.Release}"; }

        public string Scale
        {
            get
            {
                DisplayMetrics metrics = new DisplayMetrics();
                var manager = Android.App.Application.Context.GetSystemService(Context.WindowService).JavaCast<Android.Views.IWindowManager>();
                manager.DefaultDisplay.GetMetrics(metrics);
                // Multiples of 0.25 are formatted with two decimals using the current culture, for
                // example 3 becomes "3.00". Any other density is printed in full with the
                // invariant culture, for example 2.625 becomes "2.625".
                return metrics.ScaledDensity % 0.25f != 0 ? metrics.ScaledDensity.ToString(CultureInfo.InvariantCulture) : $"{metrics.ScaledDensity:F2}";
            }
        }
    }
}
