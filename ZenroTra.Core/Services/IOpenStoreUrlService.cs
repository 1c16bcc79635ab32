/*
 * Declares a single operation that takes a store URL string and opens it.
 */
namespace ZenroTra.Core.Services
{
    public interface IOpenStoreUrlService
    {
        void OpenStoreUrl(string url);
    }
}
