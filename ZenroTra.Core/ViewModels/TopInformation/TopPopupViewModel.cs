/*
 * Backs a popup that lists notices from a top-information data store. It offers commands to open a
 * notice link, close the popup and record that the notices were seen. The notice list mirrors the
 * store's collection, and when the popup disappears the view model calls the store's Displayed
 * method.
 */
using System;
using ZenroTra.Core.DataStores;
using Reactive.Bindings;
using System.Reactive.Linq;
using ZenroTra.Core.ApplicationObjects;
using ZenroTra.Core.Services;

namespace ZenroTra.Core.ViewModels.TopInformation
{
    public class TopPopupViewModel
    {
        public ITopInformationDataStore DataStore { get; private set; }

        public INavigationService Navigation { get; private set; }

        public ReadOnlyReactiveCollection<Notice> NoticeList { get; }

        public AsyncReactiveCommand CloseCommand { get; } = new AsyncReactiveCommand();

        public ReactiveCommand<string> OpenUrlCommand { get; } = new ReactiveCommand<string>();

        public ReactiveCommand OnDisappearingCommand { get; } = new ReactiveCommand();

        public TopPopupViewModel(ITopInformationDataStore dataStore, INavigationService navigation)
        {
            this.DataStore = dataStore;
            this.Navigation = navigation;
            this.NoticeList = this.DataStore.Notices.ToReadOnlyReactiveCollection();

            this.OpenUrlCommand.Subscribe(urlString =>
            {
                // Strings that do not parse as absolute URIs, including null or relative paths,
                // are ignored without feedback.
                if (Uri.TryCreate(urlString, UriKind.Absolute, out var uri)) this.Navigation.OpenUri(uri);
            });

            this.CloseCommand.Subscribe(async _ => await this.Navigation.ClosePopup(true));
            // Runs on every disappearance, so Displayed may be called more than once per popup
            // instance.
            this.OnDisappearingCommand.Subscribe(_ => this.DataStore.Displayed());
        }
    }
}
