// Stands in for Java's java.io.File (which the runtime stand-in leaves out): a path on the device,
// as Context.FilesDir gives the app's files folder.
namespace Java.IO
{
    public class File : Java.Lang.Object
    {
        public File(string pathname)
        {
            Path = pathname ?? throw new System.ArgumentNullException(nameof(pathname));
        }

        public File(File parent, string child) : this(System.IO.Path.Combine(parent.Path, child))
        {
        }

        public string Path { get; }

        public string AbsolutePath => System.IO.Path.GetFullPath(Path);

        public string Name => System.IO.Path.GetFileName(Path);

        public bool Exists() => System.IO.File.Exists(Path) || System.IO.Directory.Exists(Path);

        public bool IsDirectory => System.IO.Directory.Exists(Path);

        public bool Mkdirs()
        {
            if (Exists())
            {
                return false;
            }
            System.IO.Directory.CreateDirectory(Path);
            return true;
        }

        public override string ToString() => Path;
    }
}
