/*
 * Registers empty package and converter lists with TypeManager; Lookup maps a Java type name to a
 * loaded Type, or null.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new string[] {  }, new Converter <string, Type> [] {  });
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			var managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			return managedType == null ? null : Type.GetType (managedType);
		}
	}
}
