// Stand-in for MvvmCross (MvvmCross.Converters): converters by name; a converter class registers under its name
// without the "ValueConverter" (or "Converter") suffix.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace MvvmCross.Converters
{
    public interface IMvxValueConverterRegistry
    {
        void AddOrOverwrite(string name, IMvxValueConverter converter);
        void AddOrOverwriteFrom(Assembly assembly);
        IMvxValueConverter Find(string name);
    }

    public class MvxValueConverterRegistry : IMvxValueConverterRegistry
    {
        private readonly Dictionary<string, IMvxValueConverter> converters = new Dictionary<string, IMvxValueConverter>();

        public void AddOrOverwrite(string name, IMvxValueConverter converter)
        {
            lock (converters) converters[name] = converter;
        }

        public void AddOrOverwriteFrom(Assembly assembly)
        {
            foreach (var type in assembly.GetTypes().Where(t => typeof(IMvxValueConverter).IsAssignableFrom(t)
                         && !t.IsAbstract && !t.IsGenericTypeDefinition && t.GetConstructor(Type.EmptyTypes) != null))
                AddOrOverwrite(NameOf(type, "ValueConverter", "Converter"), (IMvxValueConverter)Activator.CreateInstance(type));
        }

        public IMvxValueConverter Find(string name)
        {
            lock (converters) return converters.TryGetValue(name, out var converter) ? converter : null;
        }

        internal static string NameOf(Type type, params string[] suffixes)
        {
            var suffix = suffixes.FirstOrDefault(s => type.Name.EndsWith(s) && type.Name.Length > s.Length);
            return suffix == null ? type.Name : type.Name.Substring(0, type.Name.Length - suffix.Length);
        }
    }
}
