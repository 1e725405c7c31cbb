// Stand-in for MvvmCross (MvvmCross.Binding.Combiners): combiners compute one value from several source steps;
// a combiner class registers under its name without the "ValueCombiner" (or "Combiner") suffix.
using System.Collections.Generic;
using System.Reflection;
using MvvmCross.Base;
using MvvmCross.Binding.Bindings.SourceSteps;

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

    public class MvxValueCombinerRegistry : MvxNamedInstanceRegistry<IMvxValueCombiner>, IMvxValueCombinerRegistry
    {
        public MvxValueCombinerRegistry() : base("ValueCombiner", "Combiner") { }
    }
}
