// Stand-in for MvvmCross (MvvmCross.Binding.Bindings): one binding from a source step to a target binding. Source
// changes reach the target in OneWay/TwoWay; target changes reach the source in TwoWay/OneWayToSource. UnsetValue
// leaves the target as it is unless a fallback is given; a target that fails to take a value is reported on stderr.
using System;
using MvvmCross.Binding.Bindings.SourceSteps;
using MvvmCross.Binding.Bindings.Target;

namespace MvvmCross.Binding.Bindings
{
    public interface IMvxUpdateableBinding : IDisposable
    {
        object DataContext { get; set; }
    }

    public class MvxBindingDescription
    {
        public string TargetName { get; set; }
        public IMvxSourceStep Source { get; set; }
        public MvxBindingMode Mode { get; set; }
        public object FallbackValue { get; set; } = MvxBindingConstant.UnsetValue;
    }

    public class MvxFullBinding : IMvxUpdateableBinding
    {
        private readonly IMvxTargetBinding target;
        private readonly IMvxSourceStep source;
        private readonly object fallbackValue;
        private readonly MvxBindingMode mode;

        public MvxFullBinding(IMvxTargetBinding target, MvxBindingDescription description)
        {
            this.target = target;
            source = description.Source;
            fallbackValue = description.FallbackValue;
            mode = description.Mode == MvxBindingMode.Default ? target.DefaultMode : description.Mode;
            source.TargetType = target.TargetValueType;
            if (mode == MvxBindingMode.OneWay || mode == MvxBindingMode.TwoWay)
                source.Changed += (s, e) => UpdateTarget();
            if (mode == MvxBindingMode.TwoWay || mode == MvxBindingMode.OneWayToSource)
            {
                target.ValueChanged += (s, e) => source.SetValue(e.Value);
                target.SubscribeToEvents();
            }
        }

        public object DataContext
        {
            get => source.DataContext;
            set
            {
                source.DataContext = value;
                if (mode != MvxBindingMode.OneWayToSource)
                    UpdateTarget();
            }
        }

        public void Dispose()
        {
            source.Dispose();
            target.Dispose();
        }

        private void UpdateTarget()
        {
            var value = source.GetValue();
            if (value == MvxBindingConstant.UnsetValue)
                value = fallbackValue;
            try
            {
                if (value != MvxBindingConstant.UnsetValue)
                    target.SetValue(MvxValueHelpers.MakeSafe(value, target.TargetValueType));
            }
            catch (Exception e)
            {
                Console.Error.WriteLine($"Binding failed to set {target.GetType().Name}: {e.Message}");
            }
        }
    }
}
