/*
 * Contract for fetching app data: program, live, language and news lists by language key, plus a
 * notice list without a key.
 */
using System.Net.Http;
using System.Threading.Tasks;
using ZenroTra.Core.Models;
using ZenroTra.Core.DataStores;

namespace ZenroTra.Core.Services
{
    public interface INetworkService
    {
        Task<ProgramListModel> UpdateProgramListJson(string langKey);
        /// <summary>
        /// LiveDataStore passes its last recorded key here and lets any exception reach its own
        /// caller.
        /// </summary>
        Task<LiveListModel> UpdateLiveListJson(string langKey);

        Task<LangSetModel> UpdateLangListJson(string langKey);

        Task<NewsModel> UpdateNewsJson(string langKey);

        Task<NoticeModel> UpdateNoticeListJson();
    }
}
