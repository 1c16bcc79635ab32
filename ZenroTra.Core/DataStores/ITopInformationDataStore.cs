/*
 * Contract exposing bindable notices, a refresh, and a call after display.
 */
using Reactive.Bindings;

namespace ZenroTra.Core.DataStores
{
    public interface ITopInformationDataStore
    {
        ReactiveCollection<Notice> Notices { get; }

        void Update();

        void Displayed();
    }
}
