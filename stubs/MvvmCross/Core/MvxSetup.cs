// Stand-in for MvvmCross (MvvmCross.Core.MvxSetup): the platform-neutral setup. InitializePrimary makes the IoC
// container, logging, the main-thread dispatcher, then InitializeFirstChance and the platform services;
// InitializeSecondary makes the app, view-model loading, navigation, the views container, converters, combiners,
// target bindings, runs App.Initialize and then InitializeLastChance.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Extensions.Logging;
using MvvmCross.Base;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.Binding.Combiners;
using MvvmCross.Converters;
using MvvmCross.IoC;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvvmCross.Views;

namespace MvvmCross.Core
{
    public abstract class MvxSetup
    {
        private IMvxIoCProvider iocProvider;

        private IMvxApplication application;

        public virtual void InitializePrimary()
        {
            iocProvider = MvxIoCProvider.Initialize();
            iocProvider.RegisterSingleton(iocProvider);
            iocProvider.RegisterSingleton(CreateLogProvider());
            iocProvider.RegisterSingleton(CreateLogFactory());
            iocProvider.RegisterType(typeof(ILogger<>), typeof(Logger<>));
            iocProvider.RegisterSingleton(CreateMainThreadDispatcher());
            InitializeFirstChance(iocProvider);
            InitializePlatformServices(iocProvider);
        }

        public virtual void InitializeSecondary()
        {
            application = CreateApp(iocProvider);
            iocProvider.RegisterSingleton(application);
            iocProvider.RegisterSingleton<IMvxViewModelLoader>(new MvxViewModelLoader(iocProvider));
            iocProvider.LazyConstructAndRegisterSingleton<IMvxNavigationService, MvxNavigationService>();

            var views = new MvxViewsContainer();
            views.AddAll(GetViewAssemblies());
            iocProvider.RegisterSingleton<IMvxViewsContainer>(views);

            var converters = new MvxValueConverterRegistry();
            iocProvider.RegisterSingleton<IMvxValueConverterRegistry>(converters);
            FillValueConverters(converters);
            var combiners = new MvxValueCombinerRegistry();
            FillValueCombiners(combiners);
            iocProvider.RegisterSingleton<IMvxValueCombinerRegistry>(combiners);
            var targets = new MvxTargetBindingFactoryRegistry();
            FillTargetFactories(targets);
            iocProvider.RegisterSingleton<IMvxTargetBindingFactoryRegistry>(targets);

            application.Initialize();
            InitializeLastChance(iocProvider);
        }

        protected abstract IMvxApplication CreateApp(IMvxIoCProvider iocProvider);
        /// <summary>
        /// This stub returns null and so registers null as the ILoggerProvider singleton; in
        /// MvvmCross 8 this method and CreateLogFactory are abstract.
        /// </summary>
        protected virtual ILoggerProvider CreateLogProvider() => null;
        protected virtual ILoggerFactory CreateLogFactory() => new LoggerFactory();
        protected virtual IMvxMainThreadAsyncDispatcher CreateMainThreadDispatcher() => new MvxMainThreadAsyncDispatcher();

        protected virtual void InitializeFirstChance(IMvxIoCProvider iocProvider) { }
        protected virtual void InitializePlatformServices(IMvxIoCProvider iocProvider) { }
        protected virtual void InitializeLastChance(IMvxIoCProvider iocProvider) { }

        /// <summary>The setup's own assembly holds the views.</summary>
        protected virtual IEnumerable<Assembly> GetViewAssemblies() => new[] { GetType().Assembly };

        protected virtual IEnumerable<Assembly> ValueConverterAssemblies
            => new[] { GetType().Assembly, application.GetType().Assembly }.Distinct();

        protected virtual void FillValueConverters(IMvxValueConverterRegistry registry)
        {
            foreach (var assembly in ValueConverterAssemblies)
                registry.AddOrOverwriteFrom(assembly);
        }

        protected virtual void FillValueCombiners(IMvxValueCombinerRegistry registry) { }
        protected virtual void FillTargetFactories(IMvxTargetBindingFactoryRegistry registry) { }
    }
}
