// Stand-in for Xamarin.Android's Android.Runtime.JavaList<T> and JavaDictionary<K,V>, as far as
// generated bindings use them: a managed list or dictionary becomes a java.util.ArrayList or
// java.util.HashMap in the stand-in VM, and one read back from the VM is copied into a managed
// List<T> or Dictionary<K,V> (changes to that copy do not reach the Java object).
using System;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime {

	public static class JavaList<T> {

		public static IntPtr ToLocalJniHandle (IList<T> items)
		{
			if (items == null)
				return IntPtr.Zero;
			var list = JniVM.NewObject ("java/util/ArrayList");
			list.Items = items.Select (i => JniVM.ToVm (i)).ToList ();
			return JniVM.NewReference (list);
		}

		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var list = JniVM.Resolve (handle);
			if (list == null)
				return null;
			object[] items;
			lock (JniVM.Sync)
				items = (list.Items ?? throw new InvalidCastException ($"'{list.Class.Name}' is not a java.util.List.")).ToArray ();
			JniVM.Release (handle, transfer);
			return items.Select (i => (T) JniVM.FromVm (i, typeof (T))).ToList ();
		}
	}

	public static class JavaDictionary<K, V> {

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary)
		{
			if (dictionary == null)
				return IntPtr.Zero;
			var map = JniVM.NewObject ("java/util/HashMap");
			map.Entries = dictionary.Select (e => new KeyValuePair<object, object> (JniVM.ToVm (e.Key), JniVM.ToVm (e.Value))).ToList ();
			return JniVM.NewReference (map);
		}

		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var map = JniVM.Resolve (handle);
			if (map == null)
				return null;
			KeyValuePair<object, object>[] entries;
			lock (JniVM.Sync)
				entries = (map.Entries ?? throw new InvalidCastException ($"'{map.Class.Name}' is not a java.util.Map.")).ToArray ();
			JniVM.Release (handle, transfer);
			var result = new Dictionary<K, V> ();
			foreach (var e in entries)
				result [(K) JniVM.FromVm (e.Key, typeof (K))] = (V) JniVM.FromVm (e.Value, typeof (V));
			return result;
		}
	}
}
