// Stand-in for MvvmCross (MvvmCross.Binding.Bindings.Target.Construction): where the platform plugs in its
// target bindings by target type and name. Unregistered names fall back to a public property, then to an
// (object, args) event bound to a command.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace MvvmCross.Binding.Bindings.Target.Construction
{
    public interface IMvxTargetBindingFactoryRegistry
    {
        /// <summary>
        /// MvvmCross offers this as an extension method built on the registry's RegisterFactory,
        /// whereas in this stub it is a member of the interface itself.
        /// </summary>
        void RegisterCustomBindingFactory<TTarget>(string targetName, Func<TTarget, IMvxTargetBinding> creator) where TTarget : class;
        bool TryCreateBinding(object target, string targetName, out IMvxTargetBinding binding);
    }

    public class MvxTargetBindingFactoryRegistry : IMvxTargetBindingFactoryRegistry
    {
        private readonly List<(Type Type, string Name, Func<object, IMvxTargetBinding> Creator)> factories = new();

        public void RegisterCustomBindingFactory<TTarget>(string targetName, Func<TTarget, IMvxTargetBinding> creator) where TTarget : class
        {
            lock (factories) factories.Add((typeof(TTarget), targetName, target => creator((TTarget)target)));
        }

        public bool TryCreateBinding(object target, string targetName, out IMvxTargetBinding binding)
        {
            binding = null;
            if (target == null)
                return false;
            (Type Type, string Name, Func<object, IMvxTargetBinding> Creator) factory;
            lock (factories)
                factory = factories.LastOrDefault(f => f.Name == targetName && f.Type.IsInstanceOfType(target));
            if (factory.Creator != null)
                binding = factory.Creator(target);
            else if (SourceSteps.MvxPathSourceStep.PropertyOf(target.GetType(), targetName) is PropertyInfo property && property.CanWrite)
                binding = new MvxPropertyInfoTargetBinding(target, property);
            else if (target.GetType().GetEvent(targetName) is EventInfo eventInfo && MvxEventToCommandTargetBinding.EventArgsType(eventInfo) != null)
                binding = new MvxEventToCommandTargetBinding(target, eventInfo);
            return binding != null;
        }
    }
}
