// Part of the stand-in for the Android runtime: the managed classes of the loaded assemblies that build on
// Mono.Android, each assembly scanned once as it appears, indexed as the runtime looks them up: the concrete view
// classes (layout XML elements) and the classes bound to each Java name (managed peers of Java objects).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Views;

namespace Android.Runtime
{
    internal static class LoadedTypes
    {
        private static readonly object gate = new();
        private static readonly HashSet<Assembly> scanned = new();
        private static readonly List<Type> views = new();
        private static readonly Dictionary<string, List<Type>> peers = new();

        /// <summary>The concrete, non-generic view classes, in the order their assemblies loaded.</summary>
        public static List<Type> Views()
        {
            lock (gate)
            {
                Scan();
                return views.ToList();
            }
        }

        /// <summary>The classes whose own [Register] names the given Java class.</summary>
        public static List<Type> Peers(string javaName)
        {
            lock (gate)
            {
                Scan();
                return peers.TryGetValue(javaName, out var found) ? found : new List<Type>();
            }
        }

        private static void Scan()
        {
            var bridge = typeof(RegisterAttribute).Assembly;
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (!scanned.Add(assembly) || assembly.IsDynamic
                    || assembly != bridge && assembly.GetReferencedAssemblies().All(a => a.Name != bridge.GetName().Name))
                    continue;
                Type[] types;
                try { types = assembly.GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                foreach (var t in types.Where(t => t.IsClass))
                {
                    if (typeof(View).IsAssignableFrom(t) && !t.IsAbstract && !t.IsGenericTypeDefinition)
                        views.Add(t);
                    if (t.GetCustomAttribute<RegisterAttribute>(false)?.Name is { } name)
                    {
                        if (!peers.TryGetValue(name, out var list))
                            peers[name] = list = new List<Type>();
                        list.Add(t);
                    }
                }
            }
        }
    }
}
