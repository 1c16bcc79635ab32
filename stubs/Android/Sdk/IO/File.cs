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

        public string Path { get; }

        public string AbsolutePath => System.IO.Path.GetFullPath(Path);

        public override string ToString() => Path;
    }
}
