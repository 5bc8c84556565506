/*
 * Registers no package mappings, since both arrays are empty. Lookup maps a Java type name to a
 * managed Type, or returns null when there is no mapping.
 */
using System;

namespace Java.Interop {
	internal class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new string[0], new Converter<string, Type>[0]);
		}

		static Type Lookup (string[] mappings, string javaType) {
			string ret = TypeManager.LookupTypeMapping (mappings, javaType);
			return ret == null ? null : Type.GetType (ret);
		}
	}
}
