/*
 * Gives views one static place to get each view model: every property forwards to Autofac's
 * Resolve on the container in AppContainer and holds no state of its own. Each read asks the
 * container again, so whether callers share one instance or get a new one depends on how that type
 * was registered.
 */
using ZenroTra.Core.ApplicationObjects;
using ZenroTra.Core.ViewModels.Live;
using ZenroTra.Core.ViewModels.News;
using ZenroTra.Core.ViewModels.Program;
using ZenroTra.Core.ViewModels.Settings;
using ZenroTra.Core.ViewModels.TopInformation;
using Autofac;

namespace ZenroTra.Core.ViewModels
{
  public static class ViewModelLocator
  {
    /// <summary>
    /// Autofac throws when a requested type was never registered, so every type listed here needs a
    /// container registration.
    /// </summary>
    public static LaunchViewModel LaunchViewModel
      => AppContainer.Container.Resolve<LaunchViewModel>();
    public static PrivacyPolicyViewModel PrivacyPolicyViewModel
      => AppContainer.Container.Resolve<PrivacyPolicyViewModel>();
    public static TopPopupViewModel TopPopupViewModel
      => AppContainer.Container.Resolve<TopPopupViewModel>();
    public static TimeTableViewModel TimeTableViewModel
      => AppContainer.Container.Resolve<TimeTableViewModel>();
    public static WebViewModel WebViewModel
      => AppContainer.Container.Resolve<WebViewModel>();
    public static DetailsViewModel DetailsViewModel
      => AppContainer.Container.Resolve<DetailsViewModel>();
    public static MainListViewModel MainListViewModel
      => AppContainer.Container.Resolve<MainListViewModel>();
    public static AcknowledgmentsViewModel AcknowledgmentsViewModel
      => AppContainer.Container.Resolve<AcknowledgmentsViewModel>();
    public static LanguageViewModel LanguageViewModel
      => AppContainer.Container.Resolve<LanguageViewModel>();
    public static NotificationViewModel NotificationViewModel
      => AppContainer.Container.Resolve<NotificationViewModel>();
    /// <summary>
    /// New view models need both a registration and a matching property here.
    /// </summary>
    public static SettingsViewModel SettingsViewModel
      => AppContainer.Container.Resolve<SettingsViewModel>();
  }
}
