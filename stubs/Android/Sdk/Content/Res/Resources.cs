// Stands in for Android's android.content.res.Resources and AssetManager over the app's own files:
// ids come from the app's Resource class (Resource.Designer.cs), values from Resources/values/*.xml,
// drawables from Resources/drawable*/, assets from Assets/.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using Android.App;
using Android.Util;

namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        private readonly AppPackage _package;
        private readonly Dictionary<int, (string Kind, string Name)> _ids = new Dictionary<int, (string, string)>();
        private readonly Dictionary<string, string> _strings = new Dictionary<string, string>();

        internal Resources(AppPackage package)
        {
            _package = package;
            Assets = new AssetManager(Path.Combine(package.PackageDir, "Assets"));
            DisplayMetrics = new DisplayMetrics();
            DisplayMetrics.SetToDevice();

            var designer = FindResourceClass(package.Assembly);
            foreach (var kind in designer?.GetNestedTypes() ?? new Type[0])
            {
                foreach (var field in kind.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int)))
                {
                    var id = (int)field.GetValue(null);
                    if (!_ids.ContainsKey(id))
                    {
                        _ids[id] = (kind.Name.ToLowerInvariant(), field.Name);
                    }
                }
            }

            // Only the default values folder is read, so qualified folders such as values-fr are
            // ignored and GetString never gives the localized string Android would pick for the
            // device's locale.
            var values = Path.Combine(package.PackageDir, "Resources", "values");
            if (Directory.Exists(values))
            {
                foreach (var file in Directory.GetFiles(values, "*.xml"))
                {
                    foreach (var element in XDocument.Load(file).Root.Elements("string"))
                    {
                        _strings[(string)element.Attribute("name")] = Unescape(element.Value);
                    }
                }
            }
        }

        public AssetManager Assets { get; }

        public DisplayMetrics DisplayMetrics { get; }

        public string GetString(int id)
        {
            var name = Name(id, "string");
            if (!_strings.TryGetValue(name, out var value))
            {
                throw new NotFoundException($"String resource ID #0x{id:x}");
            }
            return value;
        }

        /// <summary>The file of a drawable id (any density folder), or null.</summary>
        internal string DrawablePath(int id)
        {
            if (!_ids.TryGetValue(id, out var entry) || entry.Kind != "drawable" && entry.Kind != "mipmap")
            {
                return null;
            }
            var resources = Path.Combine(_package.PackageDir, "Resources");
            if (!Directory.Exists(resources))
            {
                return null;
            }
            return Directory.GetDirectories(resources, entry.Kind + "*")
                .SelectMany(d => Directory.GetFiles(d, entry.Name + ".*"))
                .FirstOrDefault();
        }

        private string Name(int id, string kind)
        {
            if (!_ids.TryGetValue(id, out var entry) || (kind != null && entry.Kind != kind))
            {
                throw new NotFoundException($"Resource ID #0x{id:x}");
            }
            return entry.Name;
        }

        private static Type FindResourceClass(Assembly assembly)
        {
            var declared = assembly.GetCustomAttributesData()
                .FirstOrDefault(a => a.AttributeType.Name == "ResourceDesignerAttribute")?
                .ConstructorArguments.FirstOrDefault().Value as string;
            if (declared != null && assembly.GetType(declared) is Type type)
            {
                return type;
            }
            return AppPackage.SafeTypes(assembly).Where(t => t.Name == "Resource" && !t.IsNested && (t.GetNestedType("String") != null || t.GetNestedType("Drawable") != null))
                .OrderBy(t => t.Namespace == assembly.GetName().Name ? 0 : 1)
                .FirstOrDefault();
        }

        /// <summary>aapt's reading of a string value: surrounding quotes dropped, backslash escapes applied.</summary>
        private static string Unescape(string value)
        {
            // Only the ends are trimmed, whereas aapt also collapses runs of whitespace inside an
            // unquoted string into one space.
            value = value.Trim();
            if (value.Length >= 2 && value[0] == '"' && value[value.Length - 1] == '"')
            {
                value = value.Substring(1, value.Length - 2);
            }
            var text = new StringBuilder();
            for (var i = 0; i < value.Length; i++)
            {
                if (value[i] == '\\' && i + 1 < value.Length)
                {
                    var c = value[++i];
                    text.Append(c == 'n' ? '\n' : c == 't' ? '\t' : c);
                }
                else
                {
                    text.Append(value[i]);
                }
            }
            return text.ToString();
        }

        public class NotFoundException : Exception
        {
            public NotFoundException(string message) : base(message)
            {
            }
        }
    }

    public sealed class AssetManager : Java.Lang.Object
    {
        private readonly string _root;

        internal AssetManager(string root)
        {
            _root = root;
        }

        public Stream Open(string fileName)
        {
            var path = Path.Combine(_root, fileName);
            if (!File.Exists(path))
            {
                // A missing asset throws .NET's FileNotFoundException, where Android throws
                // java.io.FileNotFoundException.
                throw new FileNotFoundException(fileName, path);
            }
            return File.OpenRead(path);
        }

        internal bool Exists(string fileName) => File.Exists(Path.Combine(_root, fileName));
    }
}
