// Stand-in for MvvmCross (MvvmCross.Binding.BindingContext): a view's bindings and their shared data context;
// setting DataContext rebinds every binding to it.
using System;
using System.Collections.Generic;
using MvvmCross.Binding.Bindings;

namespace MvvmCross.Binding.BindingContext
{
    public interface IMvxBindingContextOwner
    {
        IMvxBindingContext BindingContext { get; set; }
    }

    public interface IMvxBindingContext
    {
        object DataContext { get; set; }
        event EventHandler DataContextChanged;
        void RegisterBinding(object target, IMvxUpdateableBinding binding);
        void ClearAllBindings();
    }

    public class MvxBindingContext : IMvxBindingContext
    {
        private readonly List<(object Target, IMvxUpdateableBinding Binding)> bindings = new();
        private object dataContext;

        public MvxBindingContext(object dataContext = null) => this.dataContext = dataContext;

        public event EventHandler DataContextChanged;

        public object DataContext
        {
            get => dataContext;
            set
            {
                dataContext = value;
                bindings.ForEach(b => b.Binding.DataContext = value);
                DataContextChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public void RegisterBinding(object target, IMvxUpdateableBinding binding)
        {
            bindings.Add((target, binding));
            binding.DataContext = dataContext;
        }

        public void ClearAllBindings()
        {
            bindings.ForEach(b => b.Binding.Dispose());
            bindings.Clear();
        }
    }
}
