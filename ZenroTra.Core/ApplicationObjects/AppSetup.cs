/*
 * Builds the Autofac container for the shared core: CreateContainer fills a builder through
 * RegisterDependencies and then builds it. The data stores and the language service are single
 * instances that every consumer shares. The network, notification and live services and all view
 * models get a new instance on each resolve.
 */
using Autofac;
using ZenroTra.Core.Services;
using ZenroTra.Core.ViewModels;
using ZenroTra.Core.ViewModels.Live;
using ZenroTra.Core.ViewModels.News;
using ZenroTra.Core.ViewModels.Program;
using ZenroTra.Core.ViewModels.Settings;
using ZenroTra.Core.ViewModels.TopInformation;
using ZenroTra.Core.DataStores;

namespace ZenroTra.Core.ApplicationObjects
{
    public class AppSetup
    {
        public IContainer CreateContainer()
        {
            var containerBuilder = new ContainerBuilder();
            RegisterDependencies(containerBuilder);
            return containerBuilder.Build();
        }

        /// <summary>
        /// Virtual, so a subclass can add registrations; calling base keeps these, and in Autofac a
        /// later registration of the same service becomes the default.
        /// </summary>
        protected virtual void RegisterDependencies(ContainerBuilder containerBuilder)
        {
            containerBuilder.RegisterType<ProgramDataStore>().As<IProgramDataStore>().SingleInstance();
            containerBuilder.RegisterType<LiveDataStore>().As<ILiveDataStore>().SingleInstance();
            containerBuilder.RegisterType<NotificationDataStore>().As<INotificationDataStore>().SingleInstance();
            containerBuilder.RegisterType<TopInformationDataStore>().As<ITopInformationDataStore>().SingleInstance();

            containerBuilder.RegisterType<LanguageService>().As<ILanguageService>().SingleInstance();
            containerBuilder.RegisterType<NetworkService>().As<INetworkService>();
            containerBuilder.RegisterType<NotificationService>().As<INotificationService>();
            containerBuilder.RegisterType<LiveService>().As<ILiveService>();

            // View models are registered as themselves, not behind an interface, so they are
            // resolved by their concrete type.
            containerBuilder.RegisterType<LaunchViewModel>();
            containerBuilder.RegisterType<PrivacyPolicyViewModel>();

            containerBuilder.RegisterType<TimeTableViewModel>();

            containerBuilder.RegisterType<WebViewModel>();

            containerBuilder.RegisterType<DetailsViewModel>();
            containerBuilder.RegisterType<MainListViewModel>();

            containerBuilder.RegisterType<AcknowledgmentsViewModel>();
            containerBuilder.RegisterType<LanguageViewModel>();
            containerBuilder.RegisterType<NotificationViewModel>();
            containerBuilder.RegisterType<SettingsViewModel>();

            containerBuilder.RegisterType<TopPopupViewModel>();
        }
    }
}
