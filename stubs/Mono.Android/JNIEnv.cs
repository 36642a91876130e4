// Stands in for Xamarin.Android's runtime (Mono.Android): JNIEnv, the JNI calls that a binding makes,
// carried to the in-process Java side of JavaVM.cs.
using System;

namespace Android.Runtime {

	public static class JNIEnv {

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = JavaVM.Ref (JavaVM.FindClass (classname));
			return cachedJniClassHandle;
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			return JavaVM.MethodID (kls, name, signature, false);
		}

		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature)
		{
			return JavaVM.MethodID (kls, name, signature, true);
		}

		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature)
		{
			return JavaVM.StaticFieldID (kls, name, signature);
		}

		public static IntPtr GetStaticObjectField (IntPtr kls, IntPtr fieldID)
		{
			return JavaVM.Ref (JavaVM.Field (fieldID).GetValue (null));
		}

		public static void SetStaticField (IntPtr kls, IntPtr fieldID, IntPtr value)
		{
			JavaVM.Field (fieldID).SetValue (null, JavaVM.Deref (value));
		}

		public static IntPtr NewString (string text)
		{
			return JavaVM.Ref (text);
		}

		/// <summary>
		/// The transfer argument is ignored here, unlike Xamarin.Android, which deletes a local
		/// reference passed with TransferLocalRef, so the handle stays valid after this call.
		/// </summary>
		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			return (string) JavaVM.Deref (value);
		}

		// A Java object has one handle, held for its life: there is no local reference to delete.
		public static void DeleteLocalRef (IntPtr jobject)
		{
		}

		/// <summary>
		/// Gives the object's own handle, where Xamarin.Android gives a new local reference to it.
		/// </summary>
		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			return value == null ? IntPtr.Zero : value.Handle;
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			var source = (Array) JavaVM.Deref (array_ptr);
			if (source == null)
				return null;
			var result = Array.CreateInstance (element_type, source.Length);
			for (int i = 0; i < source.Length; i++)
				result.SetValue (JavaVM.FromJava (source.GetValue (i), element_type), i);
			return result;
		}

		// A C# peer's own Java object: StartCreateInstance makes it, FinishCreateInstance runs its constructor.
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] constructorParameters)
		{
			return JavaVM.Allocate (JavaVM.ClassOf (type));
		}

		public static unsafe IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters)
		{
			return StartCreateInstance (type, jniCtorSignature);
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters)
		{
			JavaVM.Call (instance, JavaVM.ConstructorID (instance, jniCtorSignature), true, constructorParameters);
		}

		public static unsafe void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
		{
			var ctor = JavaVM.ConstructorID (instance, jniCtorSignature);
			JavaVM.Call (instance, ctor, true, JavaVM.Args (ctor, constructorParameters));
		}

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			return JavaVM.Allocate ((Type) JavaVM.Deref (jclass));
		}

		public static unsafe IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			return StartCreateInstance (jclass, constructorId);
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			JavaVM.Call (instance, constructorId, true, constructorParameters);
		}

		public static unsafe void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			JavaVM.Call (instance, constructorId, true, JavaVM.Args (constructorId, constructorParameters));
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			JavaVM.Call (jobject, jmethod, false, parms);
		}

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			JavaVM.Call (jobject, jmethod, false, JavaVM.Args (jmethod, parms));
		}

		/// <summary>
		/// jclass is not used here, unlike JNI, which runs jclass's implementation of the method:
		/// this stub runs the method that the id names, without virtual dispatch.
		/// </summary>
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			JavaVM.Call (jobject, jmethod, true, parms);
		}

		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			JavaVM.Call (jobject, jmethod, true, JavaVM.Args (jmethod, parms));
		}

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			return (bool) JavaVM.Call (jobject, jmethod, false, parms);
		}

		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			return (bool) JavaVM.Call (jobject, jmethod, true, parms);
		}

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			return JavaVM.Ref (JavaVM.Call (jobject, jmethod, false, parms));
		}

		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			return JavaVM.Ref (JavaVM.Call (jobject, jmethod, true, parms));
		}

		/// <summary>
		/// jclass is not used here: the method id alone picks the static method to run.
		/// </summary>
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			return JavaVM.Ref (JavaVM.Call (IntPtr.Zero, jmethod, false, parms));
		}
	}
}
