// Stands in for Xamarin.Android's runtime (Mono.Android): the conversions between C# collections and
// java.util's map and set, and the Java side of those two.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Android.Runtime {

	public class JavaDictionary<K, V> : Java.Lang.Object {
		public JavaDictionary (IDictionary<K, V> items)
			: base (ToLocalJniHandle (items), JniHandleOwnership.TransferLocalRef)
		{
		}

		/// <summary>
		/// Ignores transfer and returns a copy; Xamarin.Android's version honours transfer and
		/// returns a JavaDictionary over the Java map itself.
		/// </summary>
		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var map = (Java.Util.Map) JavaVM.Deref (handle);
			return map?.ToDictionary (e => (K) JavaVM.FromJava (e.Key, typeof (K)), e => (V) JavaVM.FromJava (e.Value, typeof (V)));
		}

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary)
		{
			if (dictionary == null)
				return IntPtr.Zero;
			var map = new Java.Util.Map ();
			foreach (var e in dictionary)
				map [JavaVM.ToJava (e.Key)] = JavaVM.ToJava (e.Value);
			return JavaVM.Ref (map);
		}
	}

	public class JavaSet<T> : Java.Lang.Object {
		public JavaSet (ICollection<T> items)
			: base (ToLocalJniHandle (items), JniHandleOwnership.TransferLocalRef)
		{
		}

		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var set = (Java.Util.Set) JavaVM.Deref (handle);
			return set?.Select (e => (T) JavaVM.FromJava (e, typeof (T))).ToHashSet ();
		}

		public static IntPtr ToLocalJniHandle (ICollection<T> items)
		{
			return items == null ? IntPtr.Zero : JavaVM.Ref (new Java.Util.Set (items.Select (e => JavaVM.ToJava (e))));
		}
	}
}

namespace Java.Interop {

	public static class JavaObjectExtensions {
		public static JavaDictionary<K, V> ToInteroperableCollection<K, V> (IDictionary<K, V> dictionary)
		{
			return dictionary == null ? null : new JavaDictionary<K, V> (dictionary);
		}

		public static JavaSet<T> ToInteroperableCollection<T> (ICollection<T> collection)
		{
			return collection == null ? null : new JavaSet<T> (collection);
		}
	}
}

namespace Java.Util {

	// The Java side of java.util.Map: a hash map of Java objects.
	[Register ("java/util/Map")]
	public class Map : Dictionary<object, object> {
		public override string ToString ()
		{
			return "{" + string.Join (", ", this.Select (e => e.Key + "=" + (e.Value ?? "null"))) + "}";
		}
	}

	// The Java side of java.util.Set: a hash set of Java objects.
	[Register ("java/util/Set")]
	public class Set : HashSet<object> {
		public Set ()
		{
		}

		public Set (IEnumerable<object> items)
			: base (items)
		{
		}

		public override string ToString ()
		{
			return "[" + string.Join (", ", this.Select (e => e ?? "null")) + "]";
		}
	}
}
