/*
 * Lists programmes for the programme tab and opens the details page for a selected one.
 * ProgramList mirrors the programme data store's contents. Appearing has two handlers: one runs
 * only on the first appearance to refresh top information and show its popup when there are
 * notices, the other runs every time to track the page and reload the programme list JSON, showing
 * a network error alert on failure.
 */
using System;
using System.Threading.Tasks;
using Reactive.Bindings;
using System.Reactive;
using Reactive.Bindings.Extensions;
using ZenroTra.Core.DataStores;
using ZenroTra.Core.Models;
using ZenroTra.Core.Services;
using ZenroTra.Core.Resources;

namespace ZenroTra.Core.ViewModels.Program
{
    public class MainListViewModel : Tabbed.BaseTabViewModel
    {
        public IProgramDataStore Program { get; set; }

        public ReadOnlyReactiveCollection<ProgramContent> ProgramList { get; }

        public AsyncReactiveCommand SelectedItemCommand { get; set; } = new AsyncReactiveCommand();

        public AsyncReactiveCommand AppearingCommand { get; set; } = new AsyncReactiveCommand();

        private bool firstAppearing = true;

        public MainListViewModel(INavigationService navigation, IProgramDataStore programData,
                                 IAnalyticsService analytics, IAudioService audio, ILanguageService language,
                                 ITopInformationDataStore topInformation) : base(navigation, audio, language)
        {
            this.Program = programData;
            ProgramList = Program.Contents.ToReadOnlyReactiveCollection();
            SelectedItemCommand.Subscribe(async content =>
            {
                if (content == null)
                {
                    return;
                }

                await Navigation.NavigateTo("Program.Details", content, false);
                // Keeps the async command running 100 ms after navigation; an AsyncReactiveCommand
                // cannot execute again while running, so a quick second tap is ignored.
                await Task.Delay(100);
            });

            AppearingCommand
                .Subscribe(async _ =>
                {
                    if (!firstAppearing)
                    {
                        return;
                    }

                    // The flag is cleared before any await, so an appearance that arrives while
                    // the popup is pending skips this block.
                    firstAppearing = !firstAppearing;

                    topInformation.Update();

                    // With no notices there is no popup, and since the flag is already cleared the
                    // check is not repeated later.
                    if (topInformation.Notices.Count <= 0)
                    {
                        return;
                    }

                    await Navigation.NavigateToPopup("TopInformation.TopPopup", null, true);
                });

            AppearingCommand
                .Subscribe(async _ =>
                {
                    analytics.TrackingPage(TrackingPage.MainList);
                    try
                    {
                        await Program.UpdateProgramListJson();
                    }
                    catch (Exception)
                    {
                        await Navigation.DisplayAlertAsync(Strings.Network_Error_Title,
                        Strings.Network_Error_Message_Unload, Strings.OK);
                    }
                });
        }
    }
}
