/*
 * Builds page-view and player-action analytics and sends them through an IAdobeMobile instance,
 * leaving platform details to subclasses. Construction stores the four dependencies and
 * immediately runs Initialize, which loads the subclass config and sets a user identifier only
 * when none is present. TrackingPage and TrackingPlayer each build a string-keyed dictionary, then
 * send it with TrackState or TrackAction inside a catch that drops any send failure. Both
 * dictionaries share the Tokyo time-and-weekday string, the stored agreement date and the version
 * fields. The extension class turns the tracking enums into the strings used in these dictionaries
 * and calls, with an empty string for any unmapped value.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Taldavex.Xamarin.Plugins.AdobeAnalytics.Abstractions;
using ZenroTra.Core.Resources;
using Xamarin.Forms.Xaml;

namespace ZenroTra.Core.Services
{
	public abstract class AnalyticsService : IAnalyticsService
	{
		private IAdobeMobile AdobeMobile { get; set; }
		private IAppVersionService _version { get; set; }
		public IStorageService Storage { get; set; }
		private IPlatformService Platform { get; set; }

		const string _trackingVersion = "1.1.0.0";

		public string TokyoStandardTime = "Tokyo Standard Time";

		/// <summary>
		/// Initialize runs from this base constructor, so overrides of LoadConfig and
		/// GetUserIdentifier execute before any subclass constructor body and can rely only on what
		/// is passed in here or on field initializers.
		/// </summary>
		public AnalyticsService(IAdobeMobile adobeMobile, IAppVersionService version, IStorageService storage, IPlatformService platform)
		{
			this.AdobeMobile = adobeMobile;
			this._version = version;
			this.Storage = storage;
			this.Platform = platform;

			Initialize();
		}

		#region implement IAnalyticsService

		/// <summary>
		/// The identifier is written only when the SDK reports it null or empty, so an existing
		/// identifier survives repeated calls.
		/// </summary>
		public void Initialize()
		{
			LoadConfig();
			if (string.IsNullOrEmpty(AdobeMobile.UserIdentifier))
			{
				AdobeMobile.UserIdentifier = GetUserIdentifier;
			}
		}

		/// <summary>
		/// Sets the SDK privacy status to opt-in; no method in this class sets any other status.
		/// </summary>
		public void Agreement()
		{
			AdobeMobile.PrivacyStatus = PrivacyStatus.OptIn;
		}

		/// <summary>
		/// The dictionary is built before the try block, so a failure while building it reaches the
		/// caller and only the send itself is silenced.
		/// </summary>
		public void TrackingPage(TrackingPage page)
		{
			var data = CreateTrackState(page);

			try
			{
				AdobeMobile.TrackState(Constants.AppNameForTracker, data);
			}
			catch (Exception)
			{
				//アナリティクス送信失敗はクラッシュ事故などもあるので、送らなくてOk
			}
		}

		private Dictionary<string, object> CreateTrackState(TrackingPage page)
		{
			Dictionary<string, object> dict = new Dictionary<string, object>();

			dict.Add("ev_layer1", Constants.AppNameForTracker);
			dict.Add("ev_layer2", $"{Constants.AppNameForTracker}:{page.Name().ToLower()}");
			dict.Add("ev_layer3", "");
			dict.Add("ev_layer4", "");
			dict.Add("ev_page", $"{Constants.AppNameForTracker}:{page.Name()}");
			dict.Add("ev_time_yohbi", this.GetTimeYohbi());
			// Empty string when Storage is null or holds no agreement date.
			dict.Add("ev_policy_ver", Storage?.LoadProperty<string>(Constants.AgreementUpdateDatePropertyKey) ?? "");
			dict.Add("ev_is_login", "0");
			dict.Add("pr_layer1", Constants.AppNameForTracker);
			dict.Add("pr_layer2", $"{Constants.AppNameForTracker}:{page.Name().ToLower()}");
			dict.Add("pr_layer3", "");
			dict.Add("pr_layer4", "");
			dict.Add("pr_page_title", $"{Constants.AppNameForTracker}:{page.Name().ToLower()}");

			// pr_url and pr_url_and_param receive the same value because no query parameters are
			// appended.
			var url = $"http://spApp/{page.Name().ToLower()}";
			dict.Add("pr_url", url);
			dict.Add("pr_url_and_param", url);
			dict.Add("pr_video_log_ver", _trackingVersion);
			dict.Add("pr_adobe_sdk_ver", AdobeMobile.Version);
			dict.Add("pr_app_ver", this._version.GetVersionName().ToString());
			dict.Add("pr_page", $"{Constants.AppNameForTracker}:{page.Name().ToLower()}");
			dict.Add("pr_site", "spApp");


			return dict;
		}

		/// <summary>
		/// Uuid is read from the subclass on every call, and the action's mapped name becomes the
		/// action key, so an unmapped TrackingAction is sent under an empty name.
		/// </summary>
		public void TrackingPlayer(TrackingPlayer player, TrackingAction action, TrackingLanguage lang)
		{
			var data = CreateTrackState(player, lang, this.Uuid);

			try
			{
				AdobeMobile.TrackAction(action.Name(), data);
			}
			catch (Exception)
			{
				//アナリティクス送信失敗はクラッシュ事故などもあるので、送らなくてOk
			}
		}

		/// <summary>
		/// ev_stream_log_id joins three semicolon-separated parts: the player name for the current
		/// OS, the uuid and the language source id; an unmapped language leaves the last part
		/// empty, as in "{name};{uuid};". This dictionary sends the tracking version under
		/// pr_video_log_ver1, where the page dictionary uses pr_video_log_ver.
		/// </summary>
		private Dictionary<string, object> CreateTrackState(TrackingPlayer player, TrackingLanguage lang, string uuid)
		{
			Dictionary<string, object> dict = new Dictionary<string, object>();

			dict.Add("ev_stream_log_id", $"{player.Name(this.Platform.Os)};{uuid};{lang.SourceId()}");
			dict.Add("ev_time_yohbi", this.GetTimeYohbi());
			dict.Add("ev_policy_ver", this.Storage?.LoadProperty<string>(Constants.AgreementUpdateDatePropertyKey) ?? "");
			dict.Add("ev_is_login", "0");
			dict.Add("pr_video_log_ver1", _trackingVersion);
			dict.Add("pr_adobe_sdk_ver", this.AdobeMobile.Version);
			dict.Add("pr_app_ver", this._version.GetVersionName().ToString());
			dict.Add("pr_site", "spApp");

			return dict;
		}

		private string GetTimeYohbi()
		{
			try
			{
				//現在時刻とともに東京時刻は？と聞かれる。
				var time = TimeZoneInfo.ConvertTime(DateTimeOffset.Now, this.GetTimeZoneJPN());
				// Tokyo time and weekday joined by "|", for example "9:5 PM|Friday"; minutes are
				// not zero-padded, and AM/PM is English whatever the device's culture.
				return $"{time.ToString("h:m tt", CultureInfo.InvariantCulture)}|{time.DayOfWeek.Name()}";
			}
			catch (Exception)
			{
				// Any failure here, such as the subclass zone lookup throwing, leaves
				// ev_time_yohbi empty instead of stopping the tracking call.
				return "";
			}
		}

		/// <summary>
		/// Implemented by the subclass; GetTimeYohbi converts the current time into whatever zone
		/// this returns.
		/// </summary>
		public abstract TimeZoneInfo GetTimeZoneJPN();
		#endregion

		public abstract void LoadConfig();

		public abstract string GetUserIdentifier { get; }
		public abstract string Uuid { get; }

		/// <summary>
		/// The heartbeat lifecycle is entirely up to the subclass; nothing in this class calls
		/// these methods.
		/// </summary>
		public abstract void SendHeartBeat(string contentId, bool isLive, string sendId, double duration);
		public abstract void StopHeartBeat();
		public abstract void RePlayHeartBeat();
		public abstract void PauseHeartBeat();
	}

	/// <summary>
	/// Fixed mappings from tracking enums to the strings sent in analytics; every switch falls back
	/// to an empty string.
	/// </summary>
	public static class TrackingPageExtension
	{
		/// <summary>
		/// Several reported names differ from the enum member: TimeTable reports as "Live", Web as
		/// "News" and Settings as "Etc".
		/// </summary>
		public static string Name(this TrackingPage page)
		{
			switch (page)
			{
				case TrackingPage.Launch:
					return "Splash";

				case TrackingPage.MainList:
					return "Program";

				case TrackingPage.Detail:
					return "ProgramDetail";

				case TrackingPage.TimeTable:
					return "Live";

				case TrackingPage.Web:
					return "News";

				case TrackingPage.Notification:
					return "Notifications";

				case TrackingPage.Language:
					return "Languages";

				case TrackingPage.Acknowledgments:
					return "Acknowledgements";

				case TrackingPage.LivePlayer:
					return "LivePlayer";

				case TrackingPage.DetailPlayer:
					return "ProgramDetailPlayer";

				case TrackingPage.Settings:
					return "Etc";

				default:
					return "";
			}
		}

		/// <summary>
		/// Returns English day names regardless of device culture, matching the invariant time
		/// format used in GetTimeYohbi.
		/// </summary>
		public static string Name(this DayOfWeek dayOfWeek)
		{
			switch (dayOfWeek)
			{
				case DayOfWeek.Monday:
					return "Monday";
				case DayOfWeek.Tuesday:
					return "Tuesday";
				case DayOfWeek.Wednesday:
					return "Wednesday";
				case DayOfWeek.Thursday:
					return "Thursday";
				case DayOfWeek.Friday:
					return "Friday";
				case DayOfWeek.Saturday:
					return "Saturday";
				case DayOfWeek.Sunday:
					return "Sunday";
				default:
					return "";
			}
		}

		/// <summary>
		/// PlayPause is reported as a restart, not as a pause.
		/// </summary>
		public static string Name(this TrackingAction action)
		{
			switch (action)
			{
				case TrackingAction.Play:
					return "ope_play_start";

				case TrackingAction.Pause:
					return "ope_play_pause";

				case TrackingAction.PlayPause:
					return "ope_play_restart";

				case TrackingAction.Stop:
					return "ope_play_end";

				default:
					return "";
			}
		}

		/// <summary>
		/// Any OS other than Android, including unknown values, gets the iOS string; an unmapped
		/// player returns empty whatever the OS.
		/// </summary>
		public static string Name(this TrackingPlayer player, Os os)
		{
			switch (player)
			{
				case TrackingPlayer.Live:
					switch (os)
					{
						case Os.Android:
							return "aode_nhkradiojp_android_app_livestreaming_ope_playstartstop";
						default:
							return "aode_nhkradiojp_ios_app_livestreaming_ope_playstartstop";
					}

				case TrackingPlayer.Program:
					switch (os)
					{
						case Os.Android:
							return "aode_nhkradiojp_android_app_programstreaming_ope_playstartstop";
						default:
							return "aode_nhkradiojp_ios_app_programstreaming_ope_playstartstop";
					}

				default:
					return "";
			}
		}

		/// <summary>
		/// Each listed language has its own source id, used as the last part of ev_stream_log_id
		/// and as the first part of the live audio label built in LiveService.
		/// </summary>
		public static string SourceId(this TrackingLanguage lang)
		{
			switch (lang)
			{
				case TrackingLanguage.Arabic:
					return "[nhkworld]w52,001";
				case TrackingLanguage.Bengali:
					return "[nhkworld]w53,001";
				case TrackingLanguage.Burmese:
					return "[nhkworld]w54,001";
				case TrackingLanguage.Chinese:
					return "[nhkworld]w55,001";
				case TrackingLanguage.English:
					return "[nhkworld]w56,001";
				case TrackingLanguage.French:
					return "[nhkworld]w57,001";
				case TrackingLanguage.Hindi:
					return "[nhkworld]w58,001";
				case TrackingLanguage.Indonesian:
					return "[nhkworld]w59,001";
				case TrackingLanguage.Korean:
					return "[nhkworld]w61,001";
				case TrackingLanguage.Persian:
					return "[nhkworld]w62,001";
				case TrackingLanguage.Portuguese:
					return "[nhkworld]w63,001";
				case TrackingLanguage.Russian:
					return "[nhkworld]w64,001";
				case TrackingLanguage.Spanish:
					return "[nhkworld]w65,001";
				case TrackingLanguage.Swahili:
					return "[nhkworld]w66,001";
				case TrackingLanguage.Thai:
					return "[nhkworld]w67,001";
				case TrackingLanguage.Urdu:
					return "[nhkworld]w68,001";
				case TrackingLanguage.Vietnamese:
					return "[nhkworld]w69,001";
				default:
					return "";
			}
		}
	}
}
