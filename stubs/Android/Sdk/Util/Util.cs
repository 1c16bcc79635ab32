// Stands in for Android's android.util: Log (logcat, kept by the host), DisplayMetrics of the fixed
// device (a Pixel 3: 440 dpi) and the size units.
using System;
using Android.App;

namespace Android.Util
{
    public enum LogPriority
    {
        Verbose = 2,
        Debug = 3,
        Info = 4,
        Warn = 5,
        Error = 6,
        Assert = 7,
    }

    public static class Log
    {
        public static int Debug(string tag, string msg) => Write(LogPriority.Debug, tag, msg);
        public static int Debug(string tag, string format, params object[] args) => Write(LogPriority.Debug, tag, Format(format, args));
        public static int Info(string tag, string msg) => Write(LogPriority.Info, tag, msg);
        public static int Info(string tag, string format, params object[] args) => Write(LogPriority.Info, tag, Format(format, args));
        public static int Error(string tag, string msg) => Write(LogPriority.Error, tag, msg);
        public static int Error(string tag, string format, params object[] args) => Write(LogPriority.Error, tag, Format(format, args));

        private static string Format(string format, object[] args)
        {
            try
            {
                return args == null || args.Length == 0 ? format : string.Format(format, args);
            }
            catch (FormatException)
            {
                return format;
            }
        }

        private static int Write(LogPriority priority, string tag, string msg)
        {
            var line = $"{priority.ToString()[0]}/{tag}: {msg}";
            AndroidHost.Current?.Logcat(line);
            return line.Length;
        }
    }

    public class DisplayMetrics : Java.Lang.Object
    {
        public float Density { get; set; }
        public float ScaledDensity { get; set; }

        /// <summary>
        /// Sets fixed values, while on Android the display fills these from the device and
        /// ScaledDensity also follows the user's font-size setting.
        /// </summary>
        public void SetToDevice()
        {
            Density = 2.75f;
            ScaledDensity = 2.75f;
        }
    }

    public enum ComplexUnitType
    {
        Px = 0,
        Dip = 1,
        Sp = 2,
    }

    public static class TypedValue
    {
        public static float ApplyDimension(ComplexUnitType unit, float value, DisplayMetrics metrics)
        {
            switch (unit)
            {
                case ComplexUnitType.Px: return value;
                case ComplexUnitType.Dip: return value * metrics.Density;
                case ComplexUnitType.Sp: return value * metrics.ScaledDensity;
                // An unknown unit returns the value unchanged, where Android returns 0 and also
                // converts points, inches and millimetres.
                default: return value;
            }
        }
    }
}
