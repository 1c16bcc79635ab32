// Stands in for PCLStorage's FileSystem: FileSystem.Current.LocalStorage is the app's own files folder
// (Android's Context.FilesDir). The platform host sets LocalStoragePath to that folder; unset, it is a
// folder under the user's local application data.
using System;
using System.IO;

namespace PCLStorage
{
    public static class FileSystem
    {
        /// <summary>
        /// Folder behind LocalStorage, read on each use, so the host may set it before the app starts.
        /// </summary>
        public static string LocalStoragePath { get; set; } =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ZenroTra", "files");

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
