using Autofac;
using Taldavex.Xamarin.Plugins.AdobeAnalytics;
using Taldavex.Xamarin.Plugins.AdobeAnalytics.Abstractions;
using ZenroTra.Core.Services;
using ZenroTra.Droid.Services;
using ZenroTra.Forms;

namespace ZenroTra.Droid.BootStrapper
{
    /// <summary>
    /// The Forms registrations plus the Android implementations of the platform services.
    /// </summary>
    public class Setup : FormsSetup
    {
        protected override void RegisterDependencies(ContainerBuilder containerBuilder)
        {
            base.RegisterDependencies(containerBuilder);

            // Single instances: the audio service binds the media service and holds the player
            // state, the analytics service holds the heartbeat session.
            containerBuilder.RegisterType<AudioService_Droid>().As<IAudioService>().SingleInstance();
            containerBuilder.RegisterType<AnalyticsService_Droid>().As<IAnalyticsService>().SingleInstance();

            containerBuilder.RegisterType<AppVersionService_Droid>().As<IAppVersionService>();
            containerBuilder.RegisterType<OpenStoreUrlService_Droid>().As<IOpenStoreUrlService>();
            containerBuilder.RegisterType<AlarmService_Droid>().As<IAlarmService>();
            containerBuilder.RegisterType<LocalizeService_Droid>().As<ILocalizeService>();

            containerBuilder.Register(_ => CrossAdobeMobile.Current).As<IAdobeMobile>();
        }
    }
}
