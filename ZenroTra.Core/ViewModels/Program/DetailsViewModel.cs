/*
 * Shows one on-demand programme and plays it as a clip. NavigateTo stores the ProgramContent
 * passed in, and PlayCommand reads it at tap time, copies its title, subtitle and thumbnail plus
 * the setting language into the shared Audio state, resets position and duration, then starts
 * playback on the UI dispatcher. The play subscription is held in _disposable so Dispose tears it
 * down with the other reactive members.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using ZenroTra.Core.Models;
using ZenroTra.Core.Services;
using Xamarin.Forms;

namespace ZenroTra.Core.ViewModels.Program
{
    public class DetailsViewModel : AudioViewModel, IBaseViewModel
    {
        public ReactiveProperty<int> MaxValueProperty { get; set; }
        public ReactiveProperty<ProgramContent> ProgramContent { get; set; } = new ReactiveProperty<ProgramContent>();
        public ReactiveCommand PlayCommand { get; set; } = new ReactiveCommand();

        private readonly CompositeDisposable _disposable = new CompositeDisposable();
        public ReactiveCommand AppearingCommand { get; set; } = new ReactiveCommand();

        public DetailsViewModel(IAudioService audioService, IAnalyticsService analytics,
                                IPlatformService platform, ILanguageService languageService) : base(audioService, languageService)
        {
            PlayCommand.Select(_ => ProgramContent.Value)
                       .Where(con => platform.Os == Os.Android ?
                              (Audio.Title.Value == con.Title &&
                               Audio.State.Value != AudioState.Stop &&
                               Audio.State.Value != AudioState.Release ?
                               Audio.Duration.Value != TimeSpan.Zero : true) : true)
                       .Do(con => Audio.Title.Value = con.Title)
                       .Do(con => Audio.SubTitle.Value = con.SubTitle)
                       .Do(_ => Audio.Language.Value = languageService.SettingLanguage.Value)
                       .Do(_ => Audio.Kind.Value = AudioKind.Clip)
                       .Do(con => Audio.Thumbnail.Value = con.MainThumbnail?.OriginThumbnail)
                       .Do(_ => Audio.Position.Value = TimeSpan.Zero)
                       .Do(_ => Audio.Duration.Value = TimeSpan.Zero)
                       .ObserveOnUIDispatcher()
                       .Subscribe(async con =>
                       {
                           var contentId = $"{con.SupportLanguage.ToTracking().SourceId()};{con.ProgramId};RADIO JAPAN On Demand;NotSpecified;{con.SupportLanguage.LangKey}";
                           await Audio.Play(con.Url, contentId);
                       })
                       .AddTo(_disposable);

            AppearingCommand
                .Subscribe(_ =>
                {
                    analytics.TrackingPage(TrackingPage.Detail);
                });
        }

        public void NavigateTo(object param)
        {
            // A parameter of any other type sets ProgramContent to null.
            ProgramContent.Value = param as ProgramContent;
        }

        public override void Dispose()
        {
            _disposable?.Dispose();
            ProgramContent?.Dispose();
            MaxValueProperty?.Dispose();
            PlayCommand?.Dispose();
            base.Dispose();
        }
    }
}
