// Stand-in for MvvmCross (MvvmCross.Binding.BindingContext): a view's bindings and their shared data context;
// setting DataContext rebinds every binding to it.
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
        /// <summary>
        /// MvvmCross's RegisterBinding also takes the target object, and its context raises
        /// DataContextChanged; this interface has neither.
        /// </summary>
        void RegisterBinding(IMvxUpdateableBinding binding);
        void ClearAllBindings();
    }

    public class MvxBindingContext : IMvxBindingContext
    {
        private readonly List<IMvxUpdateableBinding> bindings = new();
        private object dataContext;

        public MvxBindingContext(object dataContext = null) => this.dataContext = dataContext;

        public object DataContext
        {
            get => dataContext;
            set
            {
                dataContext = value;
                bindings.ForEach(b => b.DataContext = value);
            }
        }

        public void RegisterBinding(IMvxUpdateableBinding binding)
        {
            bindings.Add(binding);
            binding.DataContext = dataContext;
        }

        public void ClearAllBindings()
        {
            bindings.ForEach(b => b.Dispose());
            bindings.Clear();
        }
    }
}
