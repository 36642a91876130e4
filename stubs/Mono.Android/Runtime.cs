// Stands in for Xamarin.Android's runtime (Mono.Android): the Android.Runtime types that a binding names,
// in process and with no JVM. See JavaVM.cs for the Java side that they reach.
using System;
using System.Collections.Generic;

namespace Android.Runtime {

	// Names the Java class or member of a C# type or member; on a method, its connector names the
	// static Get…Handler that hands Java's calls of it to C#.
	[AttributeUsage (AttributeTargets.All, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
			: this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		// The type binds this Java class itself: its Java objects are that class's, with no callable wrapper.
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer,
		TransferLocalRef,
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	// One argument of a JNI call: a handle or a value.
	public struct JValue {
		readonly IntPtr l;
		readonly bool z;
		readonly double d;

		public JValue (IntPtr value)
		{
			this = default;
			l = value;
		}

		public JValue (IJavaObject value)
			: this (value == null ? IntPtr.Zero : value.Handle)
		{
		}

		public JValue (bool value)
		{
			this = default;
			z = value;
		}

		public JValue (double value)
		{
			this = default;
			d = value;
		}

		internal object ToJava (Type type)
		{
			return type == typeof (bool) ? z : type == typeof (double) ? d : JavaVM.Deref (l);
		}
	}

	public static class JNINativeWrapper {
		// The stand-in calls a handler's delegate in the Java caller's own frame, so that an exception
		// reaches the Java caller as it is: the delegate is its own wrapper.
		public static Delegate CreateDelegate (Delegate dlg)
		{
			return dlg;
		}
	}

	public static class TypeManager {
		static readonly Dictionary<string, Converter<string, Type>> packages = new Dictionary<string, Converter<string, Type>> ();

		// A binding assembly's Java packages, each with the lookup of its managed types.
		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			lock (TypeManager.packages)
				for (int i = 0; i < packages.Length; i++)
					TypeManager.packages [packages [i]] = lookups [i];
		}

		// mappings: "java/type:Managed.Type, Assembly" entries.
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			foreach (var m in mappings)
				if (m.StartsWith (javaType + ":", StringComparison.Ordinal))
					return m.Substring (javaType.Length + 1);
			return null;
		}
	}

	// Adds and removes an event's handlers through one implementor of the listener, set as the
	// listener while it has a handler.
	public static class EventHelper {
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var impl = implementor?.Target as TImplementor;
			if (impl == null) {
				impl = creator ();
				implementor = new WeakReference (impl);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var impl = implementor?.Target as TImplementor;
			if (impl == null)
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				implementor = null;
			}
		}
	}
}
