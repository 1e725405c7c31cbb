using System;

namespace Java.Interop {

	/// <summary>
	/// Contains method to register all generated types and their JNI methods.
	/// </summary>
	internal class __TypeRegistrations {
		
		public static void RegisterPackages ()
		{
			// The two arrays are empty, so no package prefixes are registered here and the
			// converter list has nothing to run.
			TypeManager.RegisterPackages (	new string[]{

				} ,
				new Converter<string, Type> [] {

				});
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2057")]
		static Type? Lookup (string[] mappings, string javaType)
		{
			// A null mapping returns null rather than throwing, so callers must handle a type that
			// cannot be found.
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			return type == null ? null : Type.GetType (type);
		}
	}
}
