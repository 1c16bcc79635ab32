// Stands in for the installed APK as Android's package manager knows it: the manifest
// (Properties/AndroidManifest.xml: package, versionName, versionCode, permissions) and the
// components the build would have written into it from the app assembly's [Activity], [Service],
// [BroadcastReceiver] and [IntentFilter] attributes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
    public sealed class AppPackage
    {
        private static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";

        internal sealed class Component
        {
            public Type Type;
            public string ClassName;
            public List<IntentFilter> Filters = new List<IntentFilter>();
        }

        internal AppPackage(Assembly assembly)
        {
            Assembly = assembly;
            PackageDir = FindPackageDir(assembly);

            var manifest = ManifestIn(PackageDir)
                ?? throw new FileNotFoundException($"No AndroidManifest.xml in {PackageDir} (nor in its Properties folder).", Path.Combine(PackageDir, "AndroidManifest.xml"));

            var root = XDocument.Load(manifest).Root;
            PackageName = (string)root.Attribute("package");
            VersionName = (string)root.Attribute(AndroidNs + "versionName");
            VersionCode = int.TryParse((string)root.Attribute(AndroidNs + "versionCode"), out var code) ? code : 0;
            Permissions = root.Elements("uses-permission").Select(e => (string)e.Attribute(AndroidNs + "name")).ToList();

            // Components come only from the [Activity], [Service] and [BroadcastReceiver]
            // attributes. Activity, service and receiver elements written by hand in the manifest
            // are not read, unlike a real build, which merges them into the final manifest.
            foreach (var type in SafeTypes(assembly))
            {
                if (type.IsAbstract)
                {
                    continue;
                }
                if (typeof(Activity).IsAssignableFrom(type) && type.GetCustomAttribute<ActivityAttribute>() is ActivityAttribute activity)
                {
                    Activities.Add(Describe(type));
                    if (activity.MainLauncher)
                    {
                        // Only one main launcher is kept, so if several activities set
                        // MainLauncher, the last type enumerated wins. On a device, each launcher
                        // activity gets its own entry.
                        MainLauncher = type;
                    }
                }
                else if (typeof(Service).IsAssignableFrom(type) && type.GetCustomAttribute<ServiceAttribute>() is ServiceAttribute service)
                {
                    Services.Add(Describe(type));
                }
                else if (typeof(BroadcastReceiver).IsAssignableFrom(type) && type.GetCustomAttribute<BroadcastReceiverAttribute>() is BroadcastReceiverAttribute receiver)
                {
                    Receivers.Add(Describe(type));
                }
            }
        }

        public Assembly Assembly { get; }

        /// <summary>The app project's folder: Properties/AndroidManifest.xml, Resources/, Assets/.</summary>
        public string PackageDir { get; }

        public string PackageName { get; }

        public string VersionName { get; }

        public int VersionCode { get; }

        public IReadOnlyList<string> Permissions { get; }

        /// <summary>The activity marked MainLauncher, which the launcher starts.</summary>
        public Type MainLauncher { get; }

        internal List<Component> Activities { get; } = new List<Component>();

        internal List<Component> Services { get; } = new List<Component>();

        internal List<Component> Receivers { get; } = new List<Component>();

        /// <summary>The Java name of a managed component: its attribute's Name, else the name the runtime stand-in gives its Java class.</summary>
        public static string JavaClassName(Type type)
        {
            return type.GetCustomAttribute<ActivityAttribute>()?.Name
                ?? type.GetCustomAttribute<ServiceAttribute>()?.Name
                ?? type.GetCustomAttribute<BroadcastReceiverAttribute>()?.Name
                ?? JniVM.JavaNameOf(type)?.Replace('/', '.');
        }

        internal Intent LaunchIntent()
        {
            if (MainLauncher == null)
            {
                return null;
            }
            var intent = new Intent(Intent.ActionMain).AddCategory(Intent.CategoryLauncher);
            intent.SetComponent(new ComponentName(PackageName, JavaClassName(MainLauncher)));
            return intent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ResetTaskIfNeeded);
        }

        /// <summary>The components an intent reaches: the one it names, else every one with a matching filter.</summary>
        internal IEnumerable<Component> Resolve(List<Component> components, Intent intent)
        {
            if (intent.IsExplicit)
            {
                // Unlike Android, which matches an explicit intent by package and class name
                // alone, this also accepts the managed type itself, and it returns at most the
                // first match.
                return components.Where(c => c.Type == intent.ComponentType
                    || (intent.Component != null && intent.Component.PackageName == PackageName && SameClass(c, intent.Component.ClassName))).Take(1);
            }
            if (intent.Package != null && intent.Package != PackageName)
            {
                return Enumerable.Empty<Component>();
            }
            // Only this package's components are searched. On a device, an implicit intent is
            // resolved across every installed app.
            return components.Where(c => c.Filters.Any(f => f.Matches(intent)));
        }

        private static bool SameClass(Component c, string className)
        {
            if (className == c.ClassName || className == c.Type.FullName)
            {
                return true;
            }
            // Java.Lang.Object.Class.Name may spell a managed class another way (a hashed package);
            // the simple class name then decides.
            var simple = className.Substring(Math.Max(className.LastIndexOf('.'), Math.Max(className.LastIndexOf('/'), className.LastIndexOf('$'))) + 1);
            return simple == c.Type.Name;
        }

        private static Component Describe(Type type)
        {
            var component = new Component { Type = type, ClassName = JavaClassName(type) };
            foreach (var attribute in type.GetCustomAttributes<IntentFilterAttribute>())
            {
                component.Filters.Add(attribute.ToFilter());
            }
            return component;
        }

        internal static IEnumerable<Type> SafeTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null);
            }
        }

        /// <summary>The assembly's folder if it holds the manifest, else the nearest folder above it that does.</summary>
        private static string FindPackageDir(Assembly assembly)
        {
            var start = Path.GetDirectoryName(assembly.Location);
            for (var dir = new DirectoryInfo(start); dir != null; dir = dir.Parent)
            {
                if (ManifestIn(dir.FullName) != null)
                {
                    return dir.FullName;
                }
            }
            return start;
        }

        /// <summary>The folder's Properties/AndroidManifest.xml, else its AndroidManifest.xml, else null.</summary>
        private static string ManifestIn(string dir)
        {
            var manifest = Path.Combine(dir, "Properties", "AndroidManifest.xml");
            if (File.Exists(manifest))
            {
                return manifest;
            }
            manifest = Path.Combine(dir, "AndroidManifest.xml");
            return File.Exists(manifest) ? manifest : null;
        }
    }
}
