// Stand-in for MvvmCross (MvvmCross.Base.MvxNamedInstanceRegistry): instances by name, as the converter and the
// combiner registries keep them; a class found in an assembly registers under its name without the first of the
// given suffixes it ends in.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace MvvmCross.Base
{
    public abstract class MvxNamedInstanceRegistry<T> where T : class
    {
        private readonly Dictionary<string, T> instances = new Dictionary<string, T>();
        private readonly string[] suffixes;

        protected MvxNamedInstanceRegistry(params string[] suffixes) => this.suffixes = suffixes;

        public void AddOrOverwrite(string name, T instance)
        {
            lock (instances) instances[name] = instance;
        }

        public void AddOrOverwriteFrom(Assembly assembly)
        {
            foreach (var type in assembly.GetTypes().Where(t => typeof(T).IsAssignableFrom(t)
                         && !t.IsAbstract && !t.IsGenericTypeDefinition && t.GetConstructor(Type.EmptyTypes) != null))
                AddOrOverwrite(NameOf(type), (T)Activator.CreateInstance(type));
        }

        public T Find(string name)
        {
            lock (instances) return instances.TryGetValue(name, out var instance) ? instance : null;
        }

        private string NameOf(Type type)
        {
            var suffix = suffixes.FirstOrDefault(s => type.Name.EndsWith(s) && type.Name.Length > s.Length);
            return suffix == null ? type.Name : type.Name.Substring(0, type.Name.Length - suffix.Length);
        }
    }
}
