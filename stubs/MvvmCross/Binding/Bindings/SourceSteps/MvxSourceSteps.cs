// Stand-in for MvvmCross (MvvmCross.Binding.Bindings.SourceSteps): the source side of a binding. A path step
// follows "A.B.C" from the data context through INotifyPropertyChanged; literal, converter and combiner steps
// build on it. GetValue gives MvxBindingConstant.UnsetValue when the path cannot be read.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using MvvmCross.Binding.Combiners;
using MvvmCross.Converters;

namespace MvvmCross.Binding.Bindings.SourceSteps
{
    public interface IMvxSourceStep : IDisposable
    {
        object DataContext { get; set; }
        Type TargetType { get; set; }
        event EventHandler Changed;
        object GetValue();
        void SetValue(object value);
    }

    public abstract class MvxSourceStep : IMvxSourceStep
    {
        private object dataContext;

        public event EventHandler Changed;

        public object DataContext
        {
            get => dataContext;
            set { dataContext = value; OnDataContextChanged(); }
        }

        public Type TargetType { get; set; } = typeof(object);
        public abstract object GetValue();
        public virtual void SetValue(object value) { }
        public virtual void Dispose() { }
        protected virtual void OnDataContextChanged() { }
        protected void FireChanged() => Changed?.Invoke(this, EventArgs.Empty);
    }

    public class MvxLiteralSourceStep : MvxSourceStep
    {
        private readonly object value;

        public MvxLiteralSourceStep(object value) => this.value = value;

        public override object GetValue() => value;
    }

    public class MvxPathSourceStep : MvxSourceStep
    {
        private readonly string[] names;
        private readonly List<(INotifyPropertyChanged Source, PropertyChangedEventHandler Handler)> hooked = new();

        public MvxPathSourceStep(string path)
            => names = string.IsNullOrWhiteSpace(path) || path.Trim() == "." ? new string[0] : path.Trim().Split('.');

        public override object GetValue() => Walk(names.Length);

        public override void SetValue(object value)
        {
            var parent = names.Length == 0 ? MvxBindingConstant.UnsetValue : Walk(names.Length - 1);
            var property = parent == null || parent == MvxBindingConstant.UnsetValue ? null : PropertyOf(parent.GetType(), names[^1]);
            property?.SetValue(parent, MvxValueHelpers.MakeSafe(value, property.PropertyType));
        }

        public override void Dispose() => Unhook();

        protected override void OnDataContextChanged()
        {
            Unhook();
            Walk(names.Length, hook: true);
        }

        private object Walk(int count, bool hook = false)
        {
            var current = DataContext;
            for (var i = 0; i < count; i++)
            {
                if (current == null)
                    return MvxBindingConstant.UnsetValue;
                if (hook && current is INotifyPropertyChanged notifying)
                {
                    var index = i;
                    PropertyChangedEventHandler handler = (s, e) => OnPropertyChanged(index, e);
                    // These are strong subscriptions, so a source keeps this step alive until
                    // Dispose or a rebind unhooks it; MvvmCross subscribes weakly.
                    notifying.PropertyChanged += handler;
                    hooked.Add((notifying, handler));
                }
                var property = PropertyOf(current.GetType(), names[i]);
                if (property == null)
                    return MvxBindingConstant.UnsetValue;
                current = property.GetValue(current);
            }
            return current;
        }

        private void OnPropertyChanged(int index, PropertyChangedEventArgs e)
        {
            if (!string.IsNullOrEmpty(e.PropertyName) && e.PropertyName != names[index])
                return;
            // Only a change before the last step replaces objects further down the path.
            if (index < names.Length - 1)
                OnDataContextChanged();
            FireChanged();
        }

        private void Unhook()
        {
            hooked.ForEach(h => h.Source.PropertyChanged -= h.Handler);
            hooked.Clear();
        }

        internal static PropertyInfo PropertyOf(Type type, string name)
        {
            for (; type != null; type = type.BaseType)
            {
                var property = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (property != null)
                    return property;
            }
            return null;
        }
    }

    /// <summary>Base for steps over inner steps: they share the data context and pass on changes.</summary>
    public abstract class MvxNestedSourceStep : MvxSourceStep
    {
        protected MvxNestedSourceStep(IEnumerable<IMvxSourceStep> inner)
        {
            Inner = inner.ToList();
            Inner.ForEach(step => step.Changed += (s, e) => FireChanged());
        }

        protected List<IMvxSourceStep> Inner { get; }

        public override void Dispose() => Inner.ForEach(step => step.Dispose());

        protected override void OnDataContextChanged() => Inner.ForEach(step => step.DataContext = DataContext);
    }

    /// <summary>A converter that throws gives UnsetValue, so the target keeps its value.</summary>
    public class MvxConverterSourceStep : MvxNestedSourceStep
    {
        private readonly IMvxValueConverter converter;
        public object Parameter { get; set; }

        public MvxConverterSourceStep(IMvxSourceStep inner, IMvxValueConverter converter, object parameter)
            : base(new[] { inner })
        {
            this.converter = converter;
            Parameter = parameter;
        }

        public override object GetValue()
        {
            var value = Inner[0].GetValue();
            if (value == MvxBindingConstant.UnsetValue)
                return value;
            try
            {
                return converter.Convert(value, TargetType, Parameter, CultureInfo.CurrentUICulture);
            }
            catch (Exception)
            {
                return MvxBindingConstant.UnsetValue;
            }
        }

        public override void SetValue(object value)
        {
            try
            {
                // ConvertBack failures are dropped silently here; MvvmCross logs binding errors
                // like this.
                Inner[0].SetValue(converter.ConvertBack(value, typeof(object), Parameter, CultureInfo.CurrentUICulture));
            }
            catch (Exception)
            {
            }
        }
    }

    public class MvxCombinerSourceStep : MvxNestedSourceStep
    {
        private readonly IMvxValueCombiner combiner;

        public MvxCombinerSourceStep(IMvxValueCombiner combiner, IEnumerable<IMvxSourceStep> inner) : base(inner)
            => this.combiner = combiner;

        public override object GetValue() => combiner.TryGetValue(Inner, out var value) ? value : MvxBindingConstant.UnsetValue;

        public override void SetValue(object value) => combiner.SetValue(Inner, value);
    }
}
