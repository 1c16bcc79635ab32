/*
 * Contract for the live schedule store: a bindable list of day groups and an async refresh whose
 * flag forces a fetch.
 */
using System.Threading.Tasks;
using ZenroTra.Core.Models;
using ZenroTra.Core.Services;
using Reactive.Bindings;

namespace ZenroTra.Core.DataStores
{
    public interface ILiveDataStore
    {
        ReactiveCollection<GroupedLiveContents> Contents { get; }

        Task UpdateLiveListJson(bool isForseReload = false);
    }
}
