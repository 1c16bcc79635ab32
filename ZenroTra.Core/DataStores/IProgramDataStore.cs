/*
 * Contract for the program store: a reactive current program list, a bindable content collection
 * and an async refresh.
 */
using System.Threading.Tasks;
using ZenroTra.Core.Models;
using Reactive.Bindings;

namespace ZenroTra.Core.DataStores
{
    public interface IProgramDataStore
    {
        ReactiveProperty<ProgramListModel> ProgramProperty { get; }

        ReactiveCollection<ProgramContent> Contents { get; }

        Task UpdateProgramListJson();
    }
}
