// Stands in for Android's android.os.Bundle, IParcelable, IBinder and Binder: a key/value map
// (also the extras of an Intent), a marker for values that cross processes, and the handle a bound
// service gives its clients.
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Android.OS
{
    public interface IParcelable : IJavaObject
    {
    }

    public interface IBinder : IJavaObject
    {
    }

    public class Binder : Java.Lang.Object, IBinder
    {
    }

    public sealed class Bundle : Java.Lang.Object, IParcelable
    {
        /// <summary>
        /// A null key throws ArgumentNullException here, from the dictionary, whereas Android's
        /// Bundle accepts null as a key.
        /// </summary>
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public Bundle()
        {
        }

        public Bundle(Bundle other)
        {
            if (other != null)
            {
                PutAll(other);
            }
        }

        public bool IsEmpty => _values.Count == 0;

        public bool ContainsKey(string key) => _values.ContainsKey(key);

        public void Remove(string key) => _values.Remove(key);

        public void PutAll(Bundle other)
        {
            foreach (var pair in other._values)
            {
                _values[pair.Key] = pair.Value;
            }
        }

        public object Get(string key) => _values.TryGetValue(key, out var value) ? value : null;

        public void PutString(string key, string value) => _values[key] = value;
        public void PutInt(string key, int value) => _values[key] = value;
        public void PutStringArray(string key, string[] value) => _values[key] = value;
        public void PutIntArray(string key, int[] value) => _values[key] = value;
        public void PutParcelable(string key, IParcelable value) => _values[key] = value;

        public string GetString(string key) => Get(key) as string;
        public int GetInt(string key, int defaultValue = 0) => Get(key) is int v ? v : defaultValue;
        public string[] GetStringArray(string key) => Get(key) as string[];
        public IParcelable GetParcelable(string key) => Get(key) as IParcelable;

        public override string ToString() => "Bundle[{" + string.Join(", ", _values.Select(p => $"{p.Key}={Format(p.Value)}")) + "}]";

        /// <summary>
        /// A string array prints its items here, whereas Android prints a Java array as its type
        /// and hash.
        /// </summary>
        private static string Format(object value) =>
            value is string[] s ? "[" + string.Join(", ", s) + "]" : value?.ToString() ?? "null";
    }
}
