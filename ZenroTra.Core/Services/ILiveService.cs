/*
 * Contract to play a list of live contents, refresh the live list, and reach its settable data
 * store.
 */
using System.Threading.Tasks;
using ZenroTra.Core.Models;
using ZenroTra.Core.DataStores;
using System.Collections.Generic;

namespace ZenroTra.Core.Services
{
    public interface ILiveService
    {
        Task Play(List<LiveContents> playList);
        ILiveDataStore DataStore { get; set; }

        Task UpdateLiveListJson();
    }
}
