using System.Threading.Tasks;
using ZenroTra.Core.Services;
using PCLStorage;
using Xamarin.Forms;

namespace ZenroTra.Forms.Services
{
    /// <summary>
    /// Keyed values live in Application.Current.Properties and are saved at once; files live in
    /// PCLStorage's local storage, the app's files folder, where the platform's receivers read them.
    /// </summary>
    public class FormsStorageService : IStorageService
    {
        public void SaveProperty<T>(string key, T value)
        {
            Application.Current.Properties[key] = value;
            Application.Current.SavePropertiesAsync();
        }

        /// <summary>
        /// A missing key, or a value of another type, gives default(T).
        /// </summary>
        public T LoadProperty<T>(string key)
        {
            if (Application.Current.Properties.TryGetValue(key, out var value) && value is T typedValue)
            {
                return typedValue;
            }
            return default(T);
        }

        /// <summary>
        /// Replaces the whole file.
        /// </summary>
        public async Task SaveFile(string fileName, string text)
        {
            var folder = FileSystem.Current.LocalStorage;
            var file = await folder.CreateFileAsync(fileName, CreationCollisionOption.ReplaceExisting);
            await file.WriteAllTextAsync(text);
        }

        /// <summary>
        /// A missing file gives null.
        /// </summary>
        public async Task<string> LoadFile(string fileName)
        {
            var folder = FileSystem.Current.LocalStorage;
            if (await folder.CheckExistsAsync(fileName) != ExistenceCheckResult.FileExists)
            {
                return null;
            }
            var file = await folder.GetFileAsync(fileName);
            return await file.ReadAllTextAsync();
        }
    }
}
