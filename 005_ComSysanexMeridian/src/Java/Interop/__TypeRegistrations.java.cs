/*
 * Registers an empty set of Java package mappings with TypeManager; Lookup maps a Java type name
 * to a .NET Type, or null.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new string[0], new Converter<string, Type>[]{  });
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			var r = TypeManager.LookupTypeMapping (mappings, javaType);
			if (r == null)
				return null;

			return Type.GetType (r);
		}
	}
}
