// Stands in for Android's android.content.ComponentName: a package and the class of one of its
// components (activity, service, receiver).
using System;

namespace Android.Content
{
    public sealed class ComponentName : Java.Lang.Object, Android.OS.IParcelable
    {
        public ComponentName(string pkg, string cls)
        {
            // A null package or class throws ArgumentNullException here, where Android throws
            // NullPointerException.
            PackageName = pkg ?? throw new ArgumentNullException(nameof(pkg));
            ClassName = cls ?? throw new ArgumentNullException(nameof(cls));
        }

        public ComponentName(Context pkg, string cls) : this(pkg.PackageName, cls)
        {
        }

        public ComponentName(Context pkg, Type cls) : this(pkg.PackageName, Android.App.AppPackage.JavaClassName(cls))
        {
        }

        public string PackageName { get; }

        public string ClassName { get; }

        public string ShortClassName => ClassName.StartsWith(PackageName + ".") ? ClassName.Substring(PackageName.Length) : ClassName;

        public string FlattenToString() => PackageName + "/" + ClassName;

        public string FlattenToShortString() => PackageName + "/" + ShortClassName;

        public override bool Equals(object obj) => obj is ComponentName c && c.PackageName == PackageName && c.ClassName == ClassName;

        public override int GetHashCode() => FlattenToString().GetHashCode();

        public override string ToString() => "ComponentInfo{" + FlattenToString() + "}";
    }
}
