// Stands in for PCLStorage's FileSystem: FileSystem.Current.LocalStorage is the app's own files folder
// (Android's Context.FilesDir, where PCLStorage's Android half keeps LocalStorage).

namespace PCLStorage
{
    public static class FileSystem
    {
        /// <summary>
        /// Folder behind LocalStorage, read on each use: the running app's files folder.
        /// </summary>
        public static string LocalStoragePath => global::Android.App.Application.Context.FilesDir.AbsolutePath;

        public static IFileSystem Current { get; } = new LocalFileSystem();

        class LocalFileSystem : IFileSystem
        {
            public IFolder LocalStorage => new FileSystemFolder(LocalStoragePath);
        }
    }

    public interface IFileSystem
    {
        IFolder LocalStorage { get; }
    }
}
