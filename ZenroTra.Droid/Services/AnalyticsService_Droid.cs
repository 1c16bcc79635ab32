/*
 * Supplies Android analytics for the shared analytics service. It loads the Adobe Mobile
 * configuration from an app asset, runs one video heartbeat session per playback, and gives the
 * Tokyo time zone, a user identifier and a per-session UUID. SendHeartBeat first tears down any
 * running session through StopHeartBeat. It then builds the video-player, analytics and heartbeat
 * plugins, joins them under one Heartbeat, and tracks load then play. RePlayHeartBeat and
 * PauseHeartBeat act only on the live video plugin. StopHeartBeat destroys everything and clears
 * the UUID, so the next Uuid read produces a new one.
 */
using Android.App;
using Com.Adobe.Primetime.Core.Plugin;
using Com.Adobe.Primetime.VA;
using Com.Adobe.Primetime.VA.Plugins.AA;
using Com.Adobe.Primetime.VA.Plugins.AH;
using Com.Adobe.Primetime.VA.Plugins.Videoplayer;
using Taldavex.Xamarin.Bindings.AdobeAnalytics.Android;
using Taldavex.Xamarin.Plugins.AdobeAnalytics;
using Taldavex.Xamarin.Plugins.AdobeAnalytics.Abstractions;
using ZenroTra.Core.Services;
using System;
using System.Collections.Generic;
using ZenroTra.Core.Models;

namespace ZenroTra.Droid.Services
{
    public class AnalyticsService_Droid : AnalyticsService
    {
        private AdobeHeartbeatPlugin _adobeHeartbeatPlugin;
        private VideoPlayerPlugin _videoPlayerPlugin;
        private AdobeAnalyticsPlugin _adobeAnalyticsPlugin;
        private Heartbeat _heartbeat;

        /// <summary>
        /// Used only in the heartbeat plugin configuration built by SendHeartBeat.
        /// </summary>
        private static string HeartbeatsServer { get; } = "heartbeat-tracking.example";

        private static string PublisherName { get; } = "YOUR_ADOBE_ORG_ID@AdobeOrg";

        /// <summary>
        /// Null until Uuid is first read and again after StopHeartBeat. It is shared by every read
        /// within one session.
        /// </summary>
        private string _uuid;

        public AnalyticsService_Droid(IAdobeMobile adobeMobile, IAppVersionService version, IStorageService storage, IPlatformService platform) : base(adobeMobile, version, storage, platform)
        { }

        public override void LoadConfig()
        {
            // Any failure opening the asset or applying it is discarded, so startup continues
            // without the configuration override.
            try
            {
                AdobeMobileImplementation.OverrideConfigStream(Application.Context.Assets.Open("ADBMobileConfig.json"));
                AdobeMobileImplementation.OnCreateCalled();
            }
            catch (Exception)
            {

            }
        }

        public override void SendHeartBeat(string contentId, bool isLive, string sendId, double duration)
        {
            // Because StopHeartBeat resets the UUID, the Uuid read on the next line generates a
            // fresh one. Two consecutive plays therefore report different UUIDs.
            StopHeartBeat();
            var pluginConfig = new VideoPlayerPluginConfig();
            // The delegate copies the UUID and other values at construction, so they stay fixed
            // for this session.
            _videoPlayerPlugin = new VideoPlayerPlugin(new AndroidVideoPlayerPluginDelegate(contentId, isLive, sendId, Uuid, duration));
            _videoPlayerPlugin.Configure(pluginConfig);

            var adobeAnalyticsPluginDelegate = new AdobeAnalyticsPluginDelegate();
            _adobeAnalyticsPlugin = new AdobeAnalyticsPlugin(adobeAnalyticsPluginDelegate);
            var adobeAnalyticsPluginConfig = new AdobeAnalyticsPluginConfig { Channel = contentId };
            _adobeAnalyticsPlugin.Configure(adobeAnalyticsPluginConfig);

            var adobeHeartbeatPluginConfig = new AdobeHeartbeatPluginConfig(HeartbeatsServer, PublisherName)
            {
                Sdk = $"Video heartbeat SDK for Android Version {Com.Adobe.Primetime.VA.Version.GetVersion()}",
                Ssl = true,
            };
            var adobeHeartbeatPluginDelegate = new AdobeHeartbeatPluginDelegate();
            _adobeHeartbeatPlugin = new AdobeHeartbeatPlugin(adobeHeartbeatPluginDelegate);

            _adobeHeartbeatPlugin.Configure(adobeHeartbeatPluginConfig);
            var heartbeatConfig = new HeartbeatConfig();

            // The Heartbeat is built after its three plugins are configured and receives all of
            // them as its plugin list.
            _heartbeat = new Heartbeat(new HeartbeatDelegate(), new List<IPlugin> { _adobeHeartbeatPlugin, _adobeAnalyticsPlugin, _videoPlayerPlugin });
            _heartbeat.Configure(heartbeatConfig);

            // Load is tracked before play.
            _videoPlayerPlugin.TrackVideoLoad();
            _videoPlayerPlugin.TrackPlay();
        }

        public override void StopHeartBeat()
        {
            // The Heartbeat is destroyed before its plugins, and every field is nulled. With
            // nothing running, a call only clears the UUID.
            _heartbeat?.Destroy();
            _heartbeat = null;
            _adobeHeartbeatPlugin?.Destroy();
            _adobeHeartbeatPlugin = null;
            _adobeAnalyticsPlugin?.Destroy();
            _adobeAnalyticsPlugin = null;
            _videoPlayerPlugin?.Destroy();
            _videoPlayerPlugin = null;
            ResetUuId();
        }

        /// <summary>
        /// Resumes the session SendHeartBeat started; with none running (before any play, or after
        /// StopHeartBeat) nothing is sent.
        /// </summary>
        public override void RePlayHeartBeat()
        {
            _videoPlayerPlugin?.TrackPlay();
        }

        /// <summary>
        /// Like RePlayHeartBeat, sends nothing when no session is running.
        /// </summary>
        public override void PauseHeartBeat()
        {
            _videoPlayerPlugin?.TrackPause();
        }

        public override TimeZoneInfo GetTimeZoneJPN()
        {
            // If the "Asia/Tokyo" id is not found on the device, the device's local zone is
            // returned instead.
            try
            {
                return TimeZoneInfo.FindSystemTimeZoneById("Asia/Tokyo");
            }
            catch (System.Exception)
            {
                return TimeZoneInfo.Local;
            }
        }

        public override string GetUserIdentifier
        {
            get
            {
                try
                {
                    // The Analytics tracking identifier is preferred. When it is null or empty,
                    // the Marketing Cloud visitor id is used, and any exception from either yields
                    // an empty string.
                    var id = Analytics.TrackingIdentifier;

                    if (!string.IsNullOrEmpty(id))
                    {
                        return id;
                    }

                    return Visitor.MarketingCloudId;
                }
                catch (Exception)
                {
                    return "";
                }
            }
        }

        // HeartBeat1 : UUの発番
        // HeartBeat2 : プレイヤー起動中は同一UUを保持
        // HeartBeat3 : クローズ操作でUUを破棄
        private void ResetUuId()
        {
            _uuid = null;
        }

        public override string Uuid
        {
            get
            {
                // Generated lazily. Every read between resets returns the same string, and the
                // first read after a reset creates a new random one.
                if (string.IsNullOrEmpty(_uuid))
                {
                    _uuid = Java.Util.UUID.RandomUUID().ToString();
                }

                return _uuid;
            }
        }

        /// <summary>
        /// Supplies the video and quality details that the video-player plugin reports for one
        /// playback. The values come from SendHeartBeat's arguments and the session UUID.
        /// </summary>
        private class AndroidVideoPlayerPluginDelegate : VideoPlayerPluginDelegate
        {
            private VideoInfo _videoInfo;

            private QoSInfo _qoSInfo;

            private readonly string _id;

            private readonly bool _isLive;

            private readonly string _sendId;

            private readonly string _uuId;

            private readonly double _duration;

            private readonly DateTimeOffset _startDateTime;

            public override VideoInfo VideoInfo
            {
                get
                {
                    if (_videoInfo == null)
                    {
                        // Built once and cached. Playhead is the time played since construction:
                        // read 3 seconds after it, it is 3. Live streams report length -1.
                        _videoInfo = new VideoInfo
                        {
                            Id = _id,
                            Name = _id,
                            PlayerName = $"{Player}{_uuId}{_sendId}",
                            StreamType = _isLive ? "live" : "vod",
                            Length = new Java.Lang.Double(_isLive ? -1d : _duration),
                            Playhead = new Java.Lang.Double((DateTimeOffset.Now - _startDateTime).TotalSeconds),
                        };
                    }
                    return _videoInfo;
                }
            }

            public override QoSInfo QoSInfo
            {
                get
                {
                    // Built once with a fixed bitrate of 1 and returned unchanged on later reads.
                    if (_qoSInfo == null)
                    {
                        _qoSInfo = new QoSInfo()
                        {
                            Bitrate = Java.Lang.Long.ValueOf(1L),
                        };
                    }
                    return _qoSInfo;
                }
            }

            /// <summary>
            /// Chosen by the live flag. It forms the start of PlayerName, which then gets the UUID
            /// and the send id appended.
            /// </summary>
            private string Player => _isLive ? "nhkworld_RadioLivePlayer_src_HLS_for_Android_hb" : "nhkworld_RadioClipPlayer_src_HLS_for_Android_hb";

            public AndroidVideoPlayerPluginDelegate(string id, bool isLive, string sendId, string uuId, double duration)
            {
                _id = id;
                _isLive = isLive;
                _sendId = sendId;
                _uuId = uuId;
                _duration = duration;
                // The construction time is the basis for the playhead reported in VideoInfo.
                _startDateTime = DateTimeOffset.Now;
            }
        }
    }
}
