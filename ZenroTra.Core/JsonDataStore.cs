/*
 * Keeps the deserialized service, config, stream, live-list, language, news and notice models in
 * static fields shared across the app. They start null, so any reader that dereferences one
 * without a null check needs it assigned first.
 */
using ZenroTra.Core.Models;
using ZenroTra.Core.ApplicationObjects;
using Newtonsoft.Json;
using ZenroTra.Core.Services;
using Autofac;
using ZenroTra.Core.Util;
using System.Net.Http;

namespace ZenroTra.Core
{
    public class JsonDataStore
    {
        public static ServiceModel ServiceModel;
        public static ConfigModel ConfigModel;
        public static HlsUrlModel HlsUrlModel;
        public static LiveListModel LiveListModel;
        public static LangSetModel LangSetModel;
        public static NewsModel NewsModel;
        public static NoticeModel NoticeModel;
    }
}
