/*
 * Adds the Xamarin.Forms implementations of navigation, storage, EPG update and platform services
 * to the shared container setup, after the base registrations run.
 */
using Autofac;
using ZenroTra.Core.ApplicationObjects;
using ZenroTra.Core.Services;
using ZenroTra.Forms.Services;

namespace ZenroTra.Forms
{
    public class FormsSetup : AppSetup
    {
        protected override void RegisterDependencies(ContainerBuilder containerBuilder)
        {
            base.RegisterDependencies(containerBuilder);
            // For device specific services (Camera, Calendar)
            // Add here...

            containerBuilder.RegisterType<FormsNavigationService>().As<INavigationService>().SingleInstance();
            containerBuilder.RegisterType<FormsStorageService>().As<IStorageService>().SingleInstance();
            // Navigation and storage above are single instances shared by every resolve, while
            // these two get a new instance per resolve.
            containerBuilder.RegisterType<FormsEpgUpdateService>().As<IEpgUpdateService>();
            containerBuilder.RegisterType<FormsPlatformService>().As<IPlatformService>();
        }
    }

}
