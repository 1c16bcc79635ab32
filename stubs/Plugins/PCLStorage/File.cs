// Stands in for PCLStorage's IFile and its FileExtensions (ReadAllTextAsync, WriteAllTextAsync): a file
// on disk read and written whole as UTF-8 text.
using System.IO;
using System.Text;
using System.Threading.Tasks;

namespace PCLStorage
{
    public interface IFile
    {
        string Path { get; }
    }

    class FileSystemFile : IFile
    {
        public FileSystemFile(string path)
        {
            Path = path;
        }

        public string Path { get; }
    }

    public static class FileExtensions
    {
        public static async Task<string> ReadAllTextAsync(this IFile file)
        {
            using (var reader = new StreamReader(file.Path, Encoding.UTF8))
            {
                return await reader.ReadToEndAsync().ConfigureAwait(false);
            }
        }

        public static async Task WriteAllTextAsync(this IFile file, string contents)
        {
            using (var writer = new StreamWriter(file.Path, false, new UTF8Encoding(false)))
            {
                await writer.WriteAsync(contents).ConfigureAwait(false);
            }
        }
    }
}
