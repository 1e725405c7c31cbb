// Stands in for Java.Interop.TypeManager (Mono.Android): the package-to-type registrations a binding assembly makes.
using System;
using System.Linq;

namespace Java.Interop
{
    public static class TypeManager
    {
        /// <summary>Peers are found by their [Register] names (JavaSide.JavaVM), so the packages need no registering.</summary>
        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups) { }

        /// <summary>Finds "javaType:ManagedType" in mappings and returns the managed name.</summary>
        public static string LookupTypeMapping(string[] mappings, string javaType) =>
            mappings.Where(m => m.StartsWith(javaType + ":", StringComparison.Ordinal)).Select(m => m.Substring(javaType.Length + 1)).FirstOrDefault();
    }
}
