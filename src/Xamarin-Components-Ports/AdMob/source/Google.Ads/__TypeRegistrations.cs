/*
 * Registers no Java package mappings, because both arrays passed to TypeManager.RegisterPackages
 * are empty.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[]{
					}, new global::System.Converter<string, Type>[] {
					}
			);
		}
		/// <summary>
		/// Returns null when no mapping matches javaType; otherwise it returns what Type.GetType
		/// gives for the mapped name.
		/// </summary>
		private static Type Lookup (string[] mappings, string javaType)
		{
			string type = TypeManager.LookupTypeMapping (mappings, javaType);
			return type == null ? null : Type.GetType (type);
		}
	}
}
