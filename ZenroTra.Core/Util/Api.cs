/*
 * Fetches JSON over one shared HttpClient and deserializes it into the requested model with
 * Newtonsoft.Json. Every Load method goes through GetStringAsync, which sends the request, rejects
 * non-success statuses and returns the body text; the fixed endpoints come from Constants. Two
 * user-agent strings are built lazily from IAppVersionService and cached in static fields.
 * ApiUserAgent is stamped onto the client when the client is first created, while UserAgent
 * combines DefaultUserAgent with the app version and is not used by the requests made here.
 */
using ZenroTra.Core.ApplicationObjects;
using ZenroTra.Core.Models;
using ZenroTra.Core.Services;
using Newtonsoft.Json;
using Autofac;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace ZenroTra.Core.Util
{
    public class Api
    {
        #region Properties

        public static string DefaultUserAgent { get; set; } = string.Empty;
        #endregion

        static string _userAgent = string.Empty;
        public static string UserAgent
        {
            get
            {
                // Only a non-empty result is cached. While DefaultUserAgent is still empty, the
                // getter returns the empty string and tries again on the next read, so it should
                // be read after DefaultUserAgent is assigned.
                if (!string.IsNullOrEmpty(_userAgent))
                {
                    return _userAgent;
                }
                var version = AppContainer.Container.Resolve<IAppVersionService>();
                if (version == null || string.IsNullOrEmpty(DefaultUserAgent))
                {
                    return _userAgent;
                }
                _userAgent = $"{DefaultUserAgent} {Constants.AppNameForUserAgent}/{version.GetVersionName()}";
                return _userAgent;
            }
        }

        static string _apiUserAgent = string.Empty;
        public static string ApiUserAgent
        {
            get
            {
                if (!string.IsNullOrEmpty(_apiUserAgent))
                {
                    return _apiUserAgent;
                }
                var version = AppContainer.Container.Resolve<IAppVersionService>();
                // Built once and cached for the process lifetime, in the form name/version
                // (device; os; Scale/scale); later changes to the version service values are not
                // picked up.
                _apiUserAgent = $"{Constants.AppNameForUserAgent}/{version.GetVersionName()} ({version.DeviceName};"
                                + $" {version.OsName}; {Constants.ScaleForUserAgent}/{version.Scale})";
                return _apiUserAgent;
            }
        }

        static HttpClient _httpClient = null;

        static HttpClient HttpClient
        {
            get
            {
                if (_httpClient != null)
                {
                    return _httpClient;
                }

                // The client and its default headers are set up on first use only, so the
                // User-Agent captured here is whatever ApiUserAgent returned at that moment.
                _httpClient = new HttpClient();
                _httpClient.DefaultRequestHeaders.Add(
                    "User-Agent", ApiUserAgent);
                // No-cache and no-store ask any cache on the path not to reuse or keep responses,
                // so each Load sees the current server JSON.
                _httpClient.DefaultRequestHeaders.CacheControl =
                    new System.Net.Http.Headers.CacheControlHeaderValue();
                _httpClient.DefaultRequestHeaders.CacheControl.NoCache = true;
                _httpClient.DefaultRequestHeaders.CacheControl.NoStore = true;
                // A request that runs past 15 seconds is cancelled, and the resulting exception
                // reaches the caller of the Load method.
                _httpClient.Timeout = TimeSpan.FromSeconds(15);

                return _httpClient;
            }
        }

        static async Task<string> GetStringAsync(string url)
        {
            try
            {
                // An error status throws HttpRequestException, so an error page body never reaches
                // the JSON deserializer.
                return await (await HttpClient.GetAsync(url)).EnsureSuccessStatusCode().Content.ReadAsStringAsync();
            }
            catch (HttpRequestException)
            {
                throw;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static async Task<ProgramListModel> LoadProgramList(string url)
        {
            return JsonConvert.DeserializeObject<ProgramListModel>(await GetStringAsync(url));
        }

        public static async Task<LangSetModel> LoadLangList(string url)
        {
            return JsonConvert.DeserializeObject<LangSetModel>(await GetStringAsync(url));
        }

        public static async Task<TabListModel> LoadTabList(string url)
        {
            return JsonConvert.DeserializeObject<TabListModel>(await GetStringAsync(url));
        }

        public static async Task<LiveListModel> LoadLiveList(string url)
        {
            return JsonConvert.DeserializeObject<LiveListModel>(await GetStringAsync(url));
        }

        public static async Task<HlsUrlModel> LoadHlsUrl(string url)
        {
            return JsonConvert.DeserializeObject<HlsUrlModel>(await GetStringAsync(url));
        }

        public static async Task<NewsModel> LoadNews(string url)
        {
            return JsonConvert.DeserializeObject<NewsModel>(await GetStringAsync(url));
        }

        public static async Task<ConfigModel> LoadConfig()
        {
            return JsonConvert.DeserializeObject<ConfigModel>(await GetStringAsync(Constants.ConfigUrl));
        }

        public static async Task<ServiceModel> LoadService()
        {
            return JsonConvert.DeserializeObject<ServiceModel>(await GetStringAsync(Constants.ServiceUrl));
        }

        /// <summary>
        /// Generic form of the typed loaders above, for models without a dedicated method;
        /// malformed JSON makes JsonConvert throw.
        /// </summary>
        public static async Task<T> Load<T>(string url)
        {
            return JsonConvert.DeserializeObject<T>(await GetStringAsync(url));
        }
    }
}
