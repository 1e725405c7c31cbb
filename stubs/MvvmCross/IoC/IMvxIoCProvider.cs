// Stand-in for MvvmCross (MvvmCross.IoC.IMvxIoCProvider): registration and resolution with constructor injection.
using System;

namespace MvvmCross.IoC
{
    /// <summary>
    /// This stub declares only part of MvvmCross's provider; for example, CreateChildContainer is
    /// not here.
    /// </summary>
    public interface IMvxIoCProvider
    {
        bool CanResolve<T>() where T : class;
        bool CanResolve(Type type);
        T Resolve<T>() where T : class;
        object Resolve(Type type);
        bool TryResolve<T>(out T resolved) where T : class;
        bool TryResolve(Type type, out object resolved);

        void RegisterType<TFrom, TTo>() where TFrom : class where TTo : class, TFrom;
        void RegisterType<TInterface>(Func<TInterface> constructor) where TInterface : class;
        void RegisterType(Type tFrom, Type tTo);
        void RegisterType(Type t, Func<object> constructor);

        void RegisterSingleton<TInterface>(TInterface theObject) where TInterface : class;
        void RegisterSingleton<TInterface>(Func<TInterface> theConstructor) where TInterface : class;
        void RegisterSingleton(Type tInterface, object theObject);
        void LazyConstructAndRegisterSingleton<TInterface, TType>() where TInterface : class where TType : class, TInterface;
        TInterface ConstructAndRegisterSingleton<TInterface, TType>() where TInterface : class where TType : class, TInterface;

        T IoCConstruct<T>() where T : class;
        object IoCConstruct(Type type);
        void CallbackWhenRegistered<T>(Action<T> action) where T : class;
    }
}
