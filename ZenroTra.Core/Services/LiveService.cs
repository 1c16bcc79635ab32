/*
 * Starts live audio for a schedule of programs and keeps the player's title, subtitle, language
 * and thumbnail in step as later programs begin. Play plays the first entry at once and, for each
 * later entry not yet ended, sets up a polling timer that fires once when local time enters that
 * entry's window, updates the metadata and refreshes the live list. The timers live in
 * PlayerDisposable, which each Play call replaces and which is also handed to the audio service,
 * so disposing either ends them.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using ZenroTra.Core.Services;
using ZenroTra.Core.Models;
using System.Linq;
using ZenroTra.Core.DataStores;
using ZenroTra.Core.Extensions;
using ZenroTra.Core.Resources;
using Reactive.Bindings.Extensions;

namespace ZenroTra.Core.Services
{
	public class LiveService : ILiveService, IDisposable
	{
		public IAudioService Audio { get; set; }
		public ILiveDataStore DataStore { get; set; }
		public INavigationService Navigation { get; set; }

		public CompositeDisposable PlayerDisposable { get; private set; }


		public LiveService(IAudioService audio, ILiveDataStore dataStore, INavigationService navigation)
		{
			Audio = audio;
			DataStore = dataStore;
			Navigation = navigation;
		}

		public async Task Play(List<LiveContents> playList)
		{
			// 番組表切り替わりのdisposeをリセット
			PlayerDisposable?.Dispose();
			PlayerDisposable = new CompositeDisposable();

			// endtimeを番組表の最終番組時間にあわせる
			Audio.EndDateTime = playList?.LastOrDefault()?.EndDateTime ?? DateTime.Today.AddDays(1);

			// 時刻がずれないように一応同じポイントの時刻を保持する
			var now = DateTimeOffset.Now;

			// The first entry is skipped because it is played directly below; a null list iterates
			// nothing.
			foreach(var liveContents in playList?.Skip(1) ?? new List<LiveContents>())
			{
				if (liveContents.EndDateTime <= now) continue;

				// Only a weak reference is captured so pending timers do not keep this service
				// alive; the callback does nothing once the service has been collected.
				var weakRef = new WeakReference<LiveService>(this);
				Observable.Interval(Constants.PaulingTimeSpan)
				          .Select(_ => DateTimeOffset.Now.LocalDateTime)
				          .Where(time => time >= liveContents.StartDateTime && time < liveContents.EndDateTime)
				          .Take(1)
				          .Select(_ => liveContents)
						  .Subscribe(async contents =>
				{
					var self = WeakReferenceExtension.Resolve(weakRef);
					if (self == null) return;

					self.Audio.Title.Value = contents.Title;
					self.Audio.SubTitle.Value = contents.SubTitle;
					self.Audio.Language.Value = contents.SupportLanguage;
					self.Audio.Thumbnail.Value = contents.Thumbnail;

					// Adds the whole composite to the audio service's disposables, so disposing
					// playback there also ends the remaining schedule timers.
					self.Audio.PlayerDisposable.Add(self.PlayerDisposable);

					try
					{
						await self.UpdateLiveListJson();
					}
					catch (Exception)
					{
						await self.Navigation.DisplayAlertAsync(
							Strings.Network_Error_Title,
							Strings.Network_Error_Message_Unload,
							Strings.OK
						);
					}
				})
				 .AddTo(PlayerDisposable);
			}

			Audio.Kind.Value = AudioKind.Live;

			var playingContent = playList?.FirstOrDefault();
			Audio.Title.Value = playingContent?.Title;
			Audio.SubTitle.Value = playingContent?.SubTitle;
			Audio.Language.Value = playingContent?.SupportLanguage;
			Audio.Thumbnail.Value = playingContent?.Thumbnail;
			// With a null playlist every interpolated part is empty, giving a label like
			// ";;...;NotSpecified;", and Audio.Play receives a null URL.
			var label = $"{playingContent?.SupportLanguage.ToTracking().SourceId()};{playingContent?.ProgramId};RADIO JAPAN Live Streaming;NotSpecified;{playingContent?.SupportLanguage.LangKey}";
			await Audio.Play(playingContent?.Url, label);
		}

		/// <summary>
		/// ライブリストのjson最新化
		/// </summary>
		/// <returns></returns>
		public async Task UpdateLiveListJson()
		{
			await this.DataStore.UpdateLiveListJson(false);
		}

		public void Dispose()
		{
			PlayerDisposable?.Dispose();
		}
	}
}
