/*
 * Maps the app's configuration JSON onto plain public fields through Newtonsoft.Json, so the
 * string in each JsonProperty, not the C# name, must match the payload key exactly, including its
 * mixed casing ("Common" next to "lang", "appURL" next to "HLSURL"). The nested classes hold the
 * groups of settings: agreement text, site URLs, default images, API and stream endpoints, tab
 * info and per-platform version data. HLSURL is the only computed member. It is excluded from
 * serialization and, on each read, picks the matching platform section by asking the Autofac
 * container for the current OS.
 */
using System;
using System.Collections.Generic;
using Autofac;
using Newtonsoft.Json;
using ZenroTra.Core.ApplicationObjects;
using ZenroTra.Core.Services;

namespace ZenroTra.Core.Models
{
    /// <summary>
    /// A key missing from the JSON leaves its field null, and readers such as
    /// LiveContents.GetThumbnail and ProgramThumnail dereference Url.Base directly, so a config
    /// without "url" makes them throw.
    /// </summary>
    public class ConfigModel
    {
        /// <summary>
        /// Common
        /// </summary>
        [JsonProperty("Common")]
        public ConfigCommon Common;

        /// <summary>
        /// 言語
        /// </summary>
        [JsonProperty("lang")]
        public Dictionary<string, string> Lang;

        /// <summary>
        /// URL
        /// </summary>
        [JsonProperty("url")]
        public ConfigUrl Url;

        /// <summary>
        /// 画像
        /// </summary>
        [JsonProperty("Image")]
        public ConfigImage Image;

        /// <summary>
        /// API
        /// </summary>
        [JsonProperty("api")]
        public ConfigApi Api;

        /// <summary>
        /// 音声
        /// </summary>
        [JsonProperty("stream")]
        public ConfigStream Stream;

        /// <summary>
        /// タブ情報
        /// </summary>
        [JsonProperty("Tab")]
        public ConfigTab Tab;

        /// <summary>
        /// AppNewsWeb
        /// </summary>
        [JsonProperty("appNewsWeb")]
        public AppNewsWeb AppNewsWeb;

        /// <summary>
        /// iOS
        /// </summary>
        [JsonProperty("iOS")]
        public ConfigPlatforms IOS;

        /// <summary>
        /// Android
        /// </summary>
        [JsonProperty("Android")]
        public ConfigPlatforms Android;

        /// <summary>
        /// Windows
        /// </summary>
        [JsonProperty("Windows")]
        public ConfigPlatforms Windows;

        /// <summary>
        /// HLS URL
        /// </summary>
        [JsonIgnore]
        public string HLSURL
        {
            // Nothing is cached: every read resolves the platform service again and reads the
            // platform section as it stands at that moment.
            get
            {
                // The null-conditionals only cover a container that is not built yet, which gives
                // a null os and so the "" case. Autofac's Resolve throws when IPlatformService is
                // not registered, so that case does not reach the switch.
                var os =  AppContainer.Container?.Resolve<IPlatformService>()?.Os;
                // The switch is on a nullable Os, which is why null can appear as its own case.
                switch (os)
                {
                    // Each platform case returns null, not "", when that platform's section is
                    // absent from the JSON. For example, running on iOS with a config that has no
                    // "iOS" key gives null.
                    case Os.Ios:
                        return IOS?.HLSURL;
                    case Os.Android:
                        return Android?.HLSURL;
                    case Os.Windows:
                        return Windows?.HLSURL;
                    // Only an unresolved OS maps to an empty string, which lets callers tell it
                    // apart from a missing platform section.
                    case null:
                        return "";
                    // Any Os value without a case here throws, so a new Os member needs its own
                    // branch.
                    default:
                        throw new ArgumentOutOfRangeException(nameof(os), os, null);
                }
            }
        }
    }

    /// <summary>
    /// Common
    /// </summary>
    public class ConfigCommon
    {
        /// <summary>
        /// AgreementUpdate
        /// </summary>
        [JsonProperty("AgreementUpdate")]
        public string AgreementUpdate;

        /// <summary>
        /// AgreementTitle
        /// </summary>
        [JsonProperty("AgreementTitle")]
        public string AgreementTitle;

        /// <summary>
        /// AgreementText
        /// </summary>
        [JsonProperty("AgreementText")]
        public string AgreementText;

        /// <summary>
        /// AgreementURLText_1
        /// </summary>
        [JsonProperty("AgreementURLText_1")]
        public string AgreementURLText_1;

        /// <summary>
        /// AgreementURL_1
        /// </summary>
        [JsonProperty("AgreementURL_1")]
        public string AgreementURL_1;

        /// <summary>
        /// AgreementFile_1
        /// </summary>
        [JsonProperty("AgreementFile_1")]
        public string AgreementFile_1;

        /// <summary>
        /// AgreementURLText_2
        /// </summary>
        [JsonProperty("AgreementURLText_2")]
        public string AgreementURLText_2;

        /// <summary>
        /// AgreementURL_2
        /// </summary>
        [JsonProperty("AgreementURL_2")]
        public string AgreementURL_2;

        /// <summary>
        /// AgreementFile_2
        /// </summary>
        [JsonProperty("AgreementFile_2")]
        public string AgreementFile_2;

        /// <summary>
        /// AgreementButtonLabel
        /// </summary>
        [JsonProperty("AgreementButtonLabel")]
        public string AgreementButtonLabel;
    }

    /// <summary>
    /// Url
    /// </summary>
    public class ConfigUrl
    {
        /// <summary>
        /// Base is joined to relative image paths with a "/" in LiveContents.GetThumbnail and
        /// ProgramThumnail. A trailing slash here would therefore produce a doubled slash, e.g.
        /// "base/" + "/" + "a.jpg".
        /// </summary>
        [JsonProperty("Base")]
        public string Base;

        /// <summary>
        /// URL
        /// </summary>
        [JsonProperty("Reachability")]
        public string Reachability;

        /// <summary>
        /// WebTop
        /// </summary>
        [JsonProperty("WebTop")]
        public string WebTop;

        /// <summary>
        /// LangTop
        /// </summary>
        [JsonProperty("LangTop")]
        public string LangTop;

        /// <summary>
        /// 配信案内
        /// </summary>
        [JsonProperty("About")]
        public string About;

        /// <summary>
        /// 地図ページ
        /// </summary>
        [JsonProperty("Location")]
        public string Location;

        /// <summary>
        /// 言語設定
        /// </summary>
        [JsonProperty("LangSet")]
        public string LangSet;

        /// <summary>
        /// お知らせ
        /// </summary>
        [JsonProperty("Information")]
        public string Information;
    }

    /// <summary>
    /// Image
    /// </summary>
    public class ConfigImage
    {
        /// <summary>
        /// The JSON key is plural ("default_imgs") while the field is singular; the object holds
        /// one path string per image size.
        /// </summary>
        [JsonProperty("default_imgs")]
        public ConfigDefaultImage DefaultImage;

        [JsonProperty("default_live")]
        public ConfigDefaultLive DefaultLive;
    }

    /// <summary>
    /// API
    /// </summary>
    public class ConfigApi
    {
        /// <summary>
        /// These are endpoint strings read as-is; the JSON key for this group is lowercase "api".
        /// </summary>
        [JsonProperty("EPG")]
        public string EPG;

        [JsonProperty("News")]
        public string News;

        [JsonProperty("Program")]
        public string Program;
    }

    /// <summary>
    /// Stream
    /// </summary>
    public class ConfigStream
    {
        /// <summary>
        /// Program is passed to ToUrlReplacePath by ProgramContent.Url when that class builds a
        /// program's audio URL.
        /// </summary>
        [JsonProperty("Podcast")]
        public string Podcast;

        [JsonProperty("News")]
        public string News;

        [JsonProperty("Program")]
        public string Program;
    }

    /// <summary>
    /// Tab
    /// </summary>
    public class ConfigTab
    {
        /// <summary>
        /// The tab group carries a single string under "mobile".
        /// </summary>
        [JsonProperty("mobile")]
        public string Mobile;
    }

    /// <summary>
    /// Platforms
    /// </summary>
    public class ConfigPlatforms
    {
        /// <summary>
        /// 対象OSバージョン
        /// </summary>
        [JsonProperty("TargetOSVersion")]
        public string TargetOSVersion;

        /// <summary>
        /// 現在のバージョン
        /// </summary>
        [JsonProperty("CurrentVersion")]
        public string CurrentVersion;

        /// <summary>
        /// アプリ更新案内メッセージ
        /// </summary>
        [JsonProperty("UpdateMessage")]
        public string UpdateMessage;

        /// <summary>
        /// OSのバージョンが古いときに更新ボタン
        /// </summary>
        [JsonProperty("ButtonLabel")]
        public string ButtonLabel;

        /// <summary>
        /// アプリストアの遷移先
        /// </summary>
        [JsonProperty("appURL")]
        public string AppURL;

        /// <summary>
        /// HLS URL
        /// </summary>
        [JsonProperty("HLSURL")]
        public string HLSURL;
    }

    /// <summary>
    /// ConfigDefaultImage
    /// </summary>
    public class ConfigDefaultImage
    {
        /// <summary>
        /// Each size key holds one string. Missing keys stay null rather than empty.
        /// </summary>
        [JsonProperty("origin")]
        public string Origin;

        [JsonProperty("large")]
        public string Large;

        [JsonProperty("middle")]
        public string Middle;

        [JsonProperty("small")]
        public string Small;

        [JsonProperty("min")]
        public string Min;

        [JsonProperty("micro")]
        public string Micro;
    }
}
