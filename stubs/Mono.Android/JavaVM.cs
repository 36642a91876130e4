// Stands in for Xamarin.Android's runtime (Mono.Android): the Java side of JNI, in process and with no JVM.
// A Java object is a C# object with one handle in a table; a Java class is a C# type that is not a peer
// (not an IJavaObject) and carries [Register ("java/name")], found in this assembly and in the Java
// libraries ("JavaLibrary" assembly metadata) of the binding assemblies that the runtime meets.
// A C# peer made through Java.Lang.Object's constructors gets its own Java object, of a callable wrapper
// class emitted here: a subclass of its Java base that hands Java's calls to the peer's registered
// connectors.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace Android.Runtime {

	static class JavaVM {
		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, object> objects = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr> (ReferenceEqualityComparer.Instance);
		// The Java object holds its peer: a peer lives as long as the Java side can reach it.
		static readonly Dictionary<IntPtr, IJavaObject> peers = new Dictionary<IntPtr, IJavaObject> ();
		static readonly Dictionary<string, Type> classes = new Dictionary<string, Type> {
			["java/lang/Object"] = typeof (object),
			["java/lang/String"] = typeof (string),
		};
		static readonly HashSet<Assembly> met = new HashSet<Assembly> ();
		static readonly List<MethodBase> methods = new List<MethodBase> ();
		static readonly List<FieldInfo> fields = new List<FieldInfo> ();
		static readonly Dictionary<(MethodBase, bool), Func<object, object[], object>> thunks = new Dictionary<(MethodBase, bool), Func<object, object[], object>> ();
		static readonly Dictionary<Type, Type> wrappers = new Dictionary<Type, Type> ();
		// A wrapper's overridden member and the Get…Handler that gives its connector's delegate.
		static readonly List<(MethodInfo java, MethodInfo handler)> slots = new List<(MethodInfo, MethodInfo)> ();
		static readonly ModuleBuilder module = AssemblyBuilder.DefineDynamicAssembly (new AssemblyName ("JavaCallableWrappers"), AssemblyBuilderAccess.Run).DefineDynamicModule ("JavaCallableWrappers");
		static long next;

		static JavaVM ()
		{
			Scan (typeof (JavaVM).Assembly);
		}

		public static IntPtr Ref (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			lock (gate) {
				if (!handles.TryGetValue (value, out var handle)) {
					handle = new IntPtr (++next);
					handles [value] = handle;
					objects [handle] = value;
				}
				return handle;
			}
		}

		public static object Deref (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate)
				return objects.TryGetValue (handle, out var value) ? value : throw new ArgumentException ("Not a JNI handle: " + handle);
		}

		public static void SetPeer (IntPtr handle, IJavaObject peer)
		{
			lock (gate)
				peers.TryAdd (handle, peer);
		}

		public static void RemovePeer (IntPtr handle, IJavaObject peer)
		{
			lock (gate)
				if (peers.TryGetValue (handle, out var p) && p == peer)
					peers.Remove (handle);
		}

		// The peer of a Java object, else a new one of the type, or of the invoker that an interface's [Register] names.
		public static IJavaObject GetObject (IntPtr handle, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate) {
				if (peers.TryGetValue (handle, out var peer) && type.IsInstanceOfType (peer))
					return peer;
				Deref (handle);
				if (type.IsInterface)
					type = type.Assembly.GetType (type.GetCustomAttribute<RegisterAttribute> ().Connector, true);
				return (IJavaObject) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
						new object[] { handle, JniHandleOwnership.DoNotTransfer }, null);
			}
		}

		public static object ToJava (object value)
		{
			return value is IJavaObject peer ? Deref (peer.Handle) : value;
		}

		public static object FromJava (object value, Type type)
		{
			return value == null || type.IsInstanceOfType (value) ? value : GetObject (Ref (value), type);
		}

		public static Type FindClass (string name)
		{
			lock (gate) {
				if (classes.TryGetValue (name, out var type))
					return type;
				// Meet the binding assemblies loaded since: register their packages, load their Java libraries.
				foreach (var a in AppDomain.CurrentDomain.GetAssemblies ()) {
					if (a.IsDynamic || !met.Add (a))
						continue;
					foreach (var m in a.GetCustomAttributes<AssemblyMetadataAttribute> ())
						if (m.Key == "JavaLibrary")
							Scan (Assembly.Load (m.Value));
					a.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages")?.Invoke (null, null);
				}
				return classes.TryGetValue (name, out type) ? type : throw new TypeLoadException ("java.lang.NoClassDefFoundError: " + name);
			}
		}

		static void Scan (Assembly assembly)
		{
			foreach (var t in assembly.GetTypes ())
				if (!typeof (IJavaObject).IsAssignableFrom (t) && t.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r)
					classes [r.Name] = t;
		}

		static string JavaName (MemberInfo member)
		{
			return member is Type t ? (t == typeof (object) ? "java/lang/Object" : t == typeof (string) ? "java/lang/String" : t.GetCustomAttribute<RegisterAttribute> (false)?.Name ?? t.FullName)
				: member.Name == "ToString" ? "toString" : member.Name;
		}

		static string Signature (Type type)
		{
			return type == typeof (void) ? "V" : type == typeof (bool) ? "Z" : type == typeof (double) ? "D"
				: type.IsArray ? "[" + Signature (type.GetElementType ()) : "L" + JavaName (type) + ";";
		}

		static string Signature (MethodBase method)
		{
			return "(" + string.Concat (method.GetParameters ().Select (p => Signature (p.ParameterType))) + ")"
				+ Signature ((method as MethodInfo)?.ReturnType ?? typeof (void));
		}

		public static IntPtr MethodID (IntPtr klass, string name, string signature, bool isStatic)
		{
			var type = (Type) Deref (klass);
			MethodBase method = name == "<init>"
				? type.GetConstructors ().FirstOrDefault (c => Signature (c) == signature)
				: type.GetMethods (BindingFlags.Public | (isStatic ? BindingFlags.Static : BindingFlags.Instance))
					.FirstOrDefault (m => JavaName (m) == name && Signature (m) == signature);
			if (method == null)
				throw new MissingMethodException ("java.lang.NoSuchMethodError: " + JavaName (type) + "." + name + signature);
			return Id (methods, method);
		}

		public static MethodBase Method (IntPtr methodID)
		{
			return Member (methods, methodID);
		}

		// A method's or field's id: one for each, its place in the table from 1.
		static IntPtr Id<T> (List<T> table, T member)
		{
			lock (gate) {
				int i = table.IndexOf (member);
				if (i < 0)
					table.Add (member);
				return new IntPtr (i < 0 ? table.Count : i + 1);
			}
		}

		static T Member<T> (List<T> table, IntPtr id)
		{
			lock (gate)
				return table [(int) id - 1];
		}

		// The constructor that a Java object of this C# peer's class runs: its Java base's.
		public static IntPtr ConstructorID (IntPtr jobject, string signature)
		{
			var type = Deref (jobject).GetType ();
			while (type.Assembly.IsDynamic)
				type = type.BaseType;
			return MethodID (Ref (type), "<init>", signature, false);
		}

		public static IntPtr StaticFieldID (IntPtr klass, string name, string signature)
		{
			var field = ((Type) Deref (klass)).GetField (name, BindingFlags.Public | BindingFlags.Static);
			if (field == null || Signature (field.FieldType) != signature)
				throw new MissingFieldException ("java.lang.NoSuchFieldError: " + name);
			return Id (fields, field);
		}

		public static FieldInfo Field (IntPtr fieldID)
		{
			return Member (fields, fieldID);
		}

		// Runs a Java member on a Java object (null for a static one), virtually or not, and returns its Java result.
		public static object Call (IntPtr jobject, IntPtr methodID, bool nonvirtual, JValue[] args)
		{
			var method = Method (methodID);
			var parameters = method.GetParameters ();
			var values = new object [parameters.Length];
			for (int i = 0; i < values.Length; i++)
				values [i] = args [i].ToJava (parameters [i].ParameterType);
			return Thunk (method, nonvirtual) (Deref (jobject), values);
		}

		public static unsafe JValue[] Args (IntPtr methodID, JValue* args)
		{
			var values = new JValue [Method (methodID).GetParameters ().Length];
			for (int i = 0; i < values.Length; i++)
				values [i] = args [i];
			return values;
		}

		static Func<object, object[], object> Thunk (MethodBase method, bool nonvirtual)
		{
			lock (gate) {
				if (thunks.TryGetValue ((method, nonvirtual), out var thunk))
					return thunk;
				var dm = new DynamicMethod (method.Name, typeof (object), new[] { typeof (object), typeof (object[]) }, typeof (JavaVM).Module, true);
				var il = dm.GetILGenerator ();
				if (!method.IsStatic) {
					il.Emit (OpCodes.Ldarg_0);
					il.Emit (OpCodes.Castclass, method.DeclaringType);
				}
				var parameters = method.GetParameters ();
				for (int i = 0; i < parameters.Length; i++) {
					il.Emit (OpCodes.Ldarg_1);
					il.Emit (OpCodes.Ldc_I4, i);
					il.Emit (OpCodes.Ldelem_Ref);
					il.Emit (OpCodes.Unbox_Any, parameters [i].ParameterType);
				}
				if (method is ConstructorInfo ctor)
					il.Emit (OpCodes.Call, ctor);
				else
					il.Emit (nonvirtual || method.IsStatic ? OpCodes.Call : OpCodes.Callvirt, (MethodInfo) method);
				var ret = (method as MethodInfo)?.ReturnType ?? typeof (void);
				if (ret == typeof (void))
					il.Emit (OpCodes.Ldnull);
				else if (ret.IsValueType)
					il.Emit (OpCodes.Box, ret);
				il.Emit (OpCodes.Ret);
				return thunks [(method, nonvirtual)] = dm.CreateDelegate<Func<object, object[], object>> ();
			}
		}

		// The Java class of a C# peer type: the registered class itself, else its callable wrapper.
		public static Type ClassOf (Type peer)
		{
			var register = peer.GetCustomAttribute<RegisterAttribute> (false);
			if (register != null && register.DoNotGenerateAcw)
				return FindClass (register.Name);
			lock (gate) {
				if (wrappers.TryGetValue (peer, out var wrapper))
					return wrapper;
				var bound = peer.BaseType;
				while (bound.GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw != true)
					bound = bound.BaseType;
				var javaBase = FindClass (bound.GetCustomAttribute<RegisterAttribute> (false).Name);

				// What the peer implements: its registered interfaces that the Java base lacks, and its overrides of registered members.
				var registered = new Dictionary<string, (RegisterAttribute, Type)> ();
				for (var t = peer; t != bound; t = t.BaseType)
					foreach (var m in t.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						if (m.GetBaseDefinition () is var d && d.DeclaringType != m.DeclaringType && d.GetCustomAttribute<RegisterAttribute> () is RegisterAttribute r)
							registered.TryAdd (r.Name + r.Signature, (r, d.DeclaringType));
				var interfaces = new List<Type> ();
				foreach (var i in peer.GetInterfaces ()) {
					var ri = i.GetCustomAttribute<RegisterAttribute> ();
					var javaInterface = ri == null ? null : FindClass (ri.Name);
					if (javaInterface == null || javaInterface.IsAssignableFrom (javaBase))
						continue;
					interfaces.Add (javaInterface);
					foreach (var m in i.GetMethods ())
						if (m.GetCustomAttribute<RegisterAttribute> () is RegisterAttribute r)
							registered.TryAdd (r.Name + r.Signature, (r, i));
				}

				var tb = module.DefineType ("Wrapper" + wrappers.Count, TypeAttributes.Public, javaBase, interfaces.ToArray ());
				var dispatch = tb.DefineField ("dispatch", typeof (Func<object, int, object[], object>), FieldAttributes.Public | FieldAttributes.Static);
				// Its objects are made uninitialized, then run their Java base's constructor.
				tb.DefineConstructor (MethodAttributes.Private, CallingConventions.Standard, Type.EmptyTypes).GetILGenerator ().Emit (OpCodes.Ret);
				var targets = javaBase.GetMethods (BindingFlags.Instance | BindingFlags.Public).Where (m => m.IsVirtual && !m.IsFinal)
					.Concat (interfaces.SelectMany (i => i.GetMethods ()));
				foreach (var jm in targets) {
					bool ofInterface = jm.DeclaringType.IsInterface;
					if (!registered.TryGetValue (JavaName (jm) + Signature (jm), out var target) && !ofInterface)
						continue;
					slots.Add ((jm, target.Item1 == null ? null : Handler (target.Item1, target.Item2)));
					var parameters = jm.GetParameters ().Select (p => p.ParameterType).ToArray ();
					var mb = tb.DefineMethod (jm.Name, MethodAttributes.Public | MethodAttributes.Virtual | MethodAttributes.HideBySig, jm.ReturnType, parameters);
					if (ofInterface)
						tb.DefineMethodOverride (mb, jm);
					var il = mb.GetILGenerator ();
					il.Emit (OpCodes.Ldsfld, dispatch);
					il.Emit (OpCodes.Ldarg_0);
					il.Emit (OpCodes.Ldc_I4, slots.Count - 1);
					il.Emit (OpCodes.Ldc_I4, parameters.Length);
					il.Emit (OpCodes.Newarr, typeof (object));
					for (int i = 0; i < parameters.Length; i++) {
						il.Emit (OpCodes.Dup);
						il.Emit (OpCodes.Ldc_I4, i);
						il.Emit (OpCodes.Ldarg, i + 1);
						if (parameters [i].IsValueType)
							il.Emit (OpCodes.Box, parameters [i]);
						il.Emit (OpCodes.Stelem_Ref);
					}
					il.Emit (OpCodes.Callvirt, typeof (Func<object, int, object[], object>).GetMethod ("Invoke"));
					if (jm.ReturnType == typeof (void))
						il.Emit (OpCodes.Pop);
					else
						il.Emit (OpCodes.Unbox_Any, jm.ReturnType);
					il.Emit (OpCodes.Ret);
				}
				wrapper = tb.CreateType ();
				wrapper.GetField ("dispatch").SetValue (null, (Func<object, int, object[], object>) Dispatch);
				return wrappers [peer] = wrapper;
			}
		}

		public static IntPtr Allocate (Type javaClass)
		{
			return Ref (RuntimeHelpers.GetUninitializedObject (javaClass));
		}

		// A registered member's connector names its Get…Handler: on the type after ':', else on the declaring type.
		static MethodInfo Handler (RegisterAttribute register, Type declaring)
		{
			var connector = register.Connector.Split (':');
			var owner = connector.Length > 1 ? Type.GetType (connector [1], true) : declaring;
			return owner.GetMethod (connector [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
		}

		// A Java call of a peer's member: the delegate of its Get…Handler, called with (jnienv, the object's
		// handle, each argument).
		static object Dispatch (object self, int slot, object[] args)
		{
			MethodInfo java, getHandler;
			lock (gate)
				(java, getHandler) = slots [slot];
			if (getHandler == null)
				throw new MissingMethodException ("java.lang.AbstractMethodError: " + java.Name);
			var handler = (Delegate) getHandler.Invoke (null, null);
			var parameters = java.GetParameters ();
			var values = new object [args.Length + 2];
			values [0] = IntPtr.Zero;
			values [1] = Ref (self);
			for (int i = 0; i < args.Length; i++)
				values [i + 2] = parameters [i].ParameterType.IsValueType ? args [i] : Ref (args [i]);
			object result;
			try {
				result = handler.DynamicInvoke (values);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
			return java.ReturnType.IsValueType ? result : Deref ((IntPtr) result);
		}
	}
}
