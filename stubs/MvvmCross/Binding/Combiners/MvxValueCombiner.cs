// Stand-in for MvvmCross (MvvmCross.Binding.Combiners): combiners compute one value from several source steps;
// a combiner class registers under its name without the "ValueCombiner" (or "Combiner") suffix.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using MvvmCross.Binding.Bindings.SourceSteps;
using MvvmCross.Converters;

namespace MvvmCross.Binding.Combiners
{
    public interface IMvxValueCombiner
    {
        void SetValue(IEnumerable<IMvxSourceStep> steps, object value);
        bool TryGetValue(IEnumerable<IMvxSourceStep> steps, out object value);
    }

    public abstract class MvxValueCombiner : IMvxValueCombiner
    {
        public virtual void SetValue(IEnumerable<IMvxSourceStep> steps, object value) { }

        public virtual bool TryGetValue(IEnumerable<IMvxSourceStep> steps, out object value)
        {
            value = MvxBindingConstant.UnsetValue;
            return false;
        }
    }

    public interface IMvxValueCombinerRegistry
    {
        void AddOrOverwrite(string name, IMvxValueCombiner combiner);
        void AddOrOverwriteFrom(Assembly assembly);
        IMvxValueCombiner Find(string name);
    }

    public class MvxValueCombinerRegistry : IMvxValueCombinerRegistry
    {
        private readonly Dictionary<string, IMvxValueCombiner> combiners = new Dictionary<string, IMvxValueCombiner>();

        public void AddOrOverwrite(string name, IMvxValueCombiner combiner)
        {
            lock (combiners) combiners[name] = combiner;
        }

        public void AddOrOverwriteFrom(Assembly assembly)
        {
            foreach (var type in assembly.GetTypes().Where(t => typeof(IMvxValueCombiner).IsAssignableFrom(t)
                         && !t.IsAbstract && !t.IsGenericTypeDefinition && t.GetConstructor(Type.EmptyTypes) != null))
                AddOrOverwrite(MvxValueConverterRegistry.NameOf(type, "ValueCombiner", "Combiner"), (IMvxValueCombiner)Activator.CreateInstance(type));
        }

        public IMvxValueCombiner Find(string name)
        {
            lock (combiners) return combiners.TryGetValue(name, out var combiner) ? combiner : null;
        }
    }
}
