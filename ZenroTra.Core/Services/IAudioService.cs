/*
 * Contract for the audio player: bindable now-playing metadata, state, position, duration, kind
 * and language, playback commands, and a disposable bag for player subscriptions.
 */
using System;
using System.Reactive.Disposables;
using System.Threading.Tasks;
using ZenroTra.Core.Models;
using Reactive.Bindings;

namespace ZenroTra.Core.Services
{
    public interface IAudioService
    {
        ReactiveProperty<string> Title { get; }
        ReactiveProperty<string> SubTitle { get; }
        ReactiveProperty<string> Thumbnail { get; }

        ReactiveProperty<AudioState> State { get; }
        ReactiveProperty<TimeSpan> Position { get; }
        ReactiveProperty<TimeSpan> Duration { get; }

        ReactiveProperty<AudioKind> Kind { get; }
        
        /// <summary>
        /// LiveDataStore compares this language's LangKey, together with Kind Live and State Play,
        /// to mark a live cell as playing.
        /// </summary>
        ReactiveProperty<SupportLanguage> Language { get; }
        
        DateTimeOffset EndDateTime { set; }

        Task PlayPause();
        Task Play(string url,string contentId);
        Task Pause();
        Task Stop();
        Task SeekTo(double milliSeconds);

        CompositeDisposable PlayerDisposable { get; }
       
            
    }
}
