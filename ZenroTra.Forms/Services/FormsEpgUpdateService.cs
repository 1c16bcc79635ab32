/*
 * Schedules a single refresh of the live list at an absolute alarm time, given in milliseconds
 * after Constants.BaseDateTime. When the timer fires, the storage and network services are
 * resolved from the Autofac container at that moment. The network service then reloads the live
 * list JSON for the saved language, and any failure is shown as a network error alert.
 */
using System;
using Autofac;
using ZenroTra.Core;
using ApplicationObjects = ZenroTra.Core.ApplicationObjects;
using ZenroTra.Core.Resources;
using ZenroTra.Core.Services;
using Xamarin.Forms;

namespace ZenroTra.Forms.Services
{
    public class FormsEpgUpdateService : IEpgUpdateService
    {
        public void SetEpgUpdateTimer(long alarmTime)
        {
            // The alarm time becomes a delay from now; for example, an alarm 90,000 ms after the
            // current instant gives a 90-second timer.
            var date = Constants.BaseDateTime;
            date = date.AddMilliseconds(alarmTime);
            var localDate = date.ToLocalTime();
            var now = DateTimeOffset.Now;
            TimeSpan delay = localDate - now.ToLocalTime();
            
            Device.StartTimer(TimeSpan.FromSeconds(delay.TotalSeconds), UpdateEpg);
           
        }

        private bool UpdateEpg()
        {
            try
            {
                var storageService = ApplicationObjects.AppContainer.Container.Resolve<IStorageService>();
                var networkService = ApplicationObjects.AppContainer.Container.Resolve<INetworkService>();

                var language = storageService.LoadProperty<string>("LanguageKey");
                networkService.UpdateLiveListJson(language);
            }
            catch (Exception)
            {
                var nav = ApplicationObjects.AppContainer.Container.Resolve<INavigationService>();
                nav?.DisplayAlertAsync(Strings.Network_Error_Title, Strings.Network_Error_Message_Unload,
                    Strings.OK);
            }
   
            // Returning false tells Device.StartTimer not to repeat, so each SetEpgUpdateTimer
            // call triggers exactly one update.
            return false;
        }
    }
}
