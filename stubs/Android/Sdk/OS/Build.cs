// Stands in for Android's android.os.Build and Build.VERSION: the fixed device this stand-in plays
// (a Pixel 3 on Android 9, API level 28).
namespace Android.OS
{
    public static class Build
    {
        public static string Model => "Pixel 3";
        public static string Id => "PQ3A.190801.002";

        public static class VERSION
        {
            public static string Release => "9";
            public static string Sdk => ((int)SdkInt).ToString();
            public static BuildVersionCodes SdkInt => BuildVersionCodes.P;
        }
    }

    public enum BuildVersionCodes
    {
        Base = 1,
        IceCreamSandwich = 14,
        JellyBean = 16,
        JellyBeanMr1 = 17,
        JellyBeanMr2 = 18,
        Kitkat = 19,
        KitkatWatch = 20,
        Lollipop = 21,
        LollipopMr1 = 22,
        M = 23,
        N = 24,
        NMr1 = 25,
        O = 26,
        OMr1 = 27,
        P = 28,
        Q = 29,
    }
}
