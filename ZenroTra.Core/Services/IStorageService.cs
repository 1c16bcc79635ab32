/*
 * Declares storage in two forms: typed key-value properties, saved and loaded synchronously, and
 * named text files, handled asynchronously.
 */
using System.Threading.Tasks;

namespace ZenroTra.Core.Services
{
    public interface IStorageService
    {
        void SaveProperty<T>(string key, T value);
        T LoadProperty<T>(string key);

        Task SaveFile(string fileName, string text);
        Task<string> LoadFile(string fileName);
    }
}
