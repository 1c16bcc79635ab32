/*
 * Downloads the app's JSON feeds and returns the parsed models. Each method reads an endpoint from
 * JsonDataStore.ConfigModel and puts the language key in place of the placeholder where the
 * endpoint has one. It then passes the URL to the matching Api loader. A missing endpoint raises
 * ArgumentNullException before any request is made. The service keeps no state of its own; the
 * config must be loaded first. Every exception, from the URL lookup or the download, reaches the
 * caller unchanged.
 */
using System;
using System.Threading.Tasks;
using ZenroTra.Core.Models;
using ZenroTra.Core.Util;

namespace ZenroTra.Core.Services
{
    public class NetworkService : INetworkService
    {
        public async Task<ProgramListModel> UpdateProgramListJson(string langKey)
        {
            try
            {
                // The null-conditional chain turns a missing config, section or endpoint into a
                // null URL, which the check below catches; a null langKey makes Replace drop the
                // placeholder.
                var url = JsonDataStore.ConfigModel?.Api?.Program?.Replace(Constants.LangReplaceString, langKey);
                if (url == null)
                {
                    throw new ArgumentNullException(string.Format("{0}:{1} Url:JsonDataStore.ConfigModel.Api.Program ",
                                                                  "UpdateProgramListJson", langKey));
                }
                return await Api.LoadProgramList(url);
            }
            catch (Exception)
            {
                // A bare throw keeps the original exception and its stack trace.
                throw;
            }
        }

        public async Task<LiveListModel> UpdateLiveListJson(string langKey)
        {
            try
            {
                var url = JsonDataStore.ConfigModel?.Api?.EPG?.Replace(Constants.LangReplaceString, langKey);
                if (url == null)
                {
                    throw new ArgumentNullException(string.Format("{0}:{1} Url:JsonDataStore.ConfigModel.Api.EPG ", "UpdateLiveListJson", langKey));
                }
                return await Api.LoadLiveList(url);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task<LangSetModel> UpdateLangListJson(string langKey)
        {
            try
            {
                var url = JsonDataStore.ConfigModel?.Url?.LangSet?.Replace(Constants.LangReplaceString, langKey);
                if (url == null)
                {
                    throw new ArgumentNullException(string.Format("{0}:{1} Url:JsonDataStore.ConfigModel.Url.LangSet ", "UpdateLangListJson", langKey));
                }

                return await Api.LoadLangList(url);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task<NewsModel> UpdateNewsJson(string langKey)
        {
            try
            {
                var url = JsonDataStore.ConfigModel?.Api?.News?.Replace(Constants.LangReplaceString, langKey);
                if (url == null)
                {
                    throw new ArgumentNullException(string.Format("{0}:{1} Url:JsonDataStore.ConfigModel.Url.LangSet ", "UpdateNewsJson", langKey));
                }

                return await Api.LoadNews(url);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task<NoticeModel> UpdateNoticeListJson()
        {
            try
            {
                // The notice endpoint takes no language key, so the stored URL is used as it is.
                var url = JsonDataStore.ConfigModel.Url.Information;
                if (url == null)
                {
                    throw new ArgumentNullException(
                        string.Format("{0} Url:JsonDataStore.ConfigModel.Url.LangSet ", "UpdateNewsJson"));
                }
                return await Api.Load<NoticeModel>(url);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
