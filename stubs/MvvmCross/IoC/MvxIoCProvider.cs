// Stand-in for MvvmCross (MvvmCross.IoC.MvxIoCProvider): a small container; constructors take the most
// parameters it can resolve.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace MvvmCross.IoC
{
    public class MvxIoCResolveException : Exception
    {
        public MvxIoCResolveException(string message) : base(message) { }
    }

    public class MvxIoCProvider : IMvxIoCProvider
    {
        // Keyed by service type, or by the generic type definition for open generics; the argument is the requested type.
        private readonly Dictionary<Type, Func<Type, object>> resolvers = new Dictionary<Type, Func<Type, object>>();
        private readonly Dictionary<Type, List<Action>> callbacks = new Dictionary<Type, List<Action>>();

        /// <summary>
        /// Each call here builds a new container and replaces Mvx.IoCProvider, unlike MvvmCross,
        /// which returns the existing instance once one is initialized.
        /// </summary>
        public static IMvxIoCProvider Initialize() => Mvx.IoCProvider = new MvxIoCProvider();

        public bool CanResolve<T>() where T : class => CanResolve(typeof(T));
        public bool CanResolve(Type type) => Find(type) != null;

        public T Resolve<T>() where T : class => (T)Resolve(typeof(T));

        public object Resolve(Type type)
        {
            var resolver = Find(type) ?? throw new MvxIoCResolveException($"Failed to resolve type {type.FullName}");
            return resolver(type);
        }

        public bool TryResolve<T>(out T resolved) where T : class
        {
            var ok = TryResolve(typeof(T), out var value);
            resolved = (T)value;
            return ok;
        }

        public bool TryResolve(Type type, out object resolved)
        {
            var resolver = Find(type);
            resolved = resolver?.Invoke(type);
            return resolver != null;
        }

        public void RegisterType<TFrom, TTo>() where TFrom : class where TTo : class, TFrom => RegisterType(typeof(TFrom), typeof(TTo));
        public void RegisterType<TInterface>(Func<TInterface> constructor) where TInterface : class => Add(typeof(TInterface), _ => constructor());
        public void RegisterType(Type t, Func<object> constructor) => Add(t, _ => constructor());

        public void RegisterType(Type tFrom, Type tTo)
        {
            if (tFrom.IsGenericTypeDefinition)
                Add(tFrom, requested => IoCConstruct(tTo.MakeGenericType(requested.GetGenericArguments())));
            else
                Add(tFrom, _ => IoCConstruct(tTo));
        }

        public void RegisterSingleton<TInterface>(TInterface theObject) where TInterface : class => RegisterSingleton(typeof(TInterface), theObject);
        public void RegisterSingleton(Type tInterface, object theObject) => Add(tInterface, _ => theObject);

        public void RegisterSingleton<TInterface>(Func<TInterface> theConstructor) where TInterface : class
        {
            var lazy = new Lazy<object>(() => theConstructor(), LazyThreadSafetyMode.ExecutionAndPublication);
            Add(typeof(TInterface), _ => lazy.Value);
        }

        public void LazyConstructAndRegisterSingleton<TInterface, TType>() where TInterface : class where TType : class, TInterface
            => RegisterSingleton<TInterface>(() => IoCConstruct<TType>());

        public TInterface ConstructAndRegisterSingleton<TInterface, TType>() where TInterface : class where TType : class, TInterface
        {
            TInterface instance = IoCConstruct<TType>();
            RegisterSingleton(instance);
            return instance;
        }

        public T IoCConstruct<T>() where T : class => (T)IoCConstruct(typeof(T));

        public object IoCConstruct(Type type)
        {
            foreach (var ctor in type.GetConstructors().OrderByDescending(c => c.GetParameters().Length))
            {
                var parameters = ctor.GetParameters();
                if (parameters.All(p => CanResolve(p.ParameterType) || p.HasDefaultValue))
                    return ctor.Invoke(parameters.Select(p => CanResolve(p.ParameterType) ? Resolve(p.ParameterType) : p.DefaultValue).ToArray());
            }
            throw new MvxIoCResolveException($"Failed to construct {type.FullName}: no constructor whose parameters can all be resolved");
        }

        public void CallbackWhenRegistered<T>(Action<T> action) where T : class
        {
            lock (resolvers)
            {
                if (!CanResolve(typeof(T)))
                {
                    if (!callbacks.TryGetValue(typeof(T), out var list))
                        callbacks[typeof(T)] = list = new List<Action>();
                    list.Add(() => action(Resolve<T>()));
                    return;
                }
            }
            action(Resolve<T>());
        }

        private Func<Type, object> Find(Type type)
        {
            lock (resolvers)
            {
                if (resolvers.TryGetValue(type, out var resolver))
                    return resolver;
                if (type.IsGenericType && resolvers.TryGetValue(type.GetGenericTypeDefinition(), out resolver))
                    return resolver;
                return null;
            }
        }

        private void Add(Type type, Func<Type, object> resolver)
        {
            List<Action> pending;
            lock (resolvers)
            {
                resolvers[type] = resolver;
                callbacks.Remove(type, out pending);
            }
            pending?.ForEach(callback => callback());
        }
    }
}
