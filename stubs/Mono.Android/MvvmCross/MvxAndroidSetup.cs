// Stands in for MvvmCross's Android platform set-up (MvvmCross.Platforms.Android.Core): the application runs the
// setup in OnCreate and then the app start; the setup registers the Android services (current top activity,
// lifetime, main-thread dispatcher, presenter) and the Android target bindings.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MvvmCross.Base;
using MvvmCross.Binding.Bindings.Target;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.Core;
using MvvmCross.IoC;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.Presenters;
using MvvmCross.ViewModels;

namespace MvvmCross.Platforms.Android.Core
{
    public abstract class MvxAndroidSetup : MvxSetup
    {
        private MvxAndroidLifetimeMonitor lifetimeMonitor;

        public Context ApplicationContext => AndroidHostRuntime.Application;

        protected virtual IEnumerable<Assembly> AndroidViewAssemblies => new[] { typeof(View).Assembly, GetType().Assembly };

        protected override IMvxMainThreadAsyncDispatcher CreateMainThreadDispatcher() => new MvxAndroidMainThreadDispatcher();

        /// <summary>
        /// Registers only the lifetime monitor, top-activity and presenter services; MvvmCross's
        /// Android setup registers more, such as its Android globals.
        /// </summary>
        protected override void InitializePlatformServices(IMvxIoCProvider iocProvider)
        {
            lifetimeMonitor = new MvxAndroidLifetimeMonitor();
            iocProvider.RegisterSingleton<IMvxLifetime>(lifetimeMonitor);
            ((global::Android.App.Application)ApplicationContext).RegisterActivityLifecycleCallbacks(lifetimeMonitor);
            InitializeAndroidCurrentTopActivity(iocProvider);
            iocProvider.RegisterSingleton<IMvxViewPresenter>(CreateViewPresenter());
        }

        protected virtual void InitializeAndroidCurrentTopActivity(IMvxIoCProvider iocProvider) =>
            iocProvider.RegisterSingleton<IMvxAndroidCurrentTopActivity>(lifetimeMonitor);

        protected virtual IMvxAndroidViewPresenter CreateViewPresenter() => new MvxAndroidViewPresenter(AndroidViewAssemblies);

        protected override void FillTargetFactories(IMvxTargetBindingFactoryRegistry registry)
        {
            base.FillTargetFactories(registry);
            registry.RegisterCustomBindingFactory<ImageView>("DrawableId", view => new DrawableIdBinding(view));
        }

        private sealed class DrawableIdBinding : MvxTargetBinding<ImageView, int>
        {
            public DrawableIdBinding(ImageView view) : base(view) { }
            protected override void SetValue(int value) => Target.SetImageResource(value);
        }
    }

    public abstract class MvxAndroidSetup<TApplication> : MvxAndroidSetup where TApplication : class, IMvxApplication, new()
    {
        protected override IMvxApplication CreateApp(IMvxIoCProvider iocProvider) => iocProvider.IoCConstruct<TApplication>();
    }

    /// <summary>Posts to the host's main loop.</summary>
    public class MvxAndroidMainThreadDispatcher : MvxMainThreadAsyncDispatcher
    {
        public override bool IsOnMainThread => AndroidHostRuntime.IsMainThread;

        /// <summary>
        /// maskExceptions is ignored here; MvvmCross's dispatcher catches and logs the action's
        /// exceptions when it is true.
        /// </summary>
        public override bool RequestMainThreadAction(Action action, bool maskExceptions = true)
        {
            AndroidHostRuntime.RunOnMainThread(action);
            return true;
        }
    }

    /// <summary>Counts the activities: the first created is ActivatedFromDisk, the first started again after all
    /// stopped is ActivatedFromMemory, all stopped is Deactivated and the last destroyed is Closing. Each setup makes its own.</summary>
    public class MvxAndroidLifetimeMonitor : MvxLifetimeMonitor, IMvxAndroidCurrentTopActivity, global::Android.App.Application.IActivityLifecycleCallbacks
    {
        private int created;
        private int started;

        public Activity Activity => AndroidHostRuntime.TopActivity;

        public void OnActivityCreated(Activity activity, Bundle savedInstanceState)
        {
            if (++created == 1) FireLifetimeChanged(MvxLifetimeEvent.ActivatedFromDisk);
        }

        public void OnActivityStarted(Activity activity)
        {
            if (++started == 1 && created > 1) FireLifetimeChanged(MvxLifetimeEvent.ActivatedFromMemory);
        }

        public void OnActivityStopped(Activity activity)
        {
            if (--started == 0) FireLifetimeChanged(MvxLifetimeEvent.Deactivated);
        }

        public void OnActivityDestroyed(Activity activity)
        {
            if (--created == 0) FireLifetimeChanged(MvxLifetimeEvent.Closing);
        }

        public void OnActivityResumed(Activity activity) { }
        public void OnActivityPaused(Activity activity) { }
        public void OnActivitySaveInstanceState(Activity activity, Bundle outState) { }
    }
}

namespace MvvmCross.Platforms.Android
{
    public interface IMvxAndroidCurrentTopActivity
    {
        Activity Activity { get; }
    }
}

namespace MvvmCross.Platforms.Android.Views
{
    /// <summary>Runs the MvvmCross setup in OnCreate, then the app start on the main loop.</summary>
    public abstract class MvxAndroidApplication : global::Android.App.Application
    {
        protected MvxAndroidApplication() { }
        protected MvxAndroidApplication(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        protected abstract MvxSetup CreateSetup();

        /// <summary>
        /// The setup is made and run right here, and the app start is posted from here; MvvmCross
        /// runs its setup through its setup singleton instead.
        /// </summary>
        public override void OnCreate()
        {
            base.OnCreate();
            var setup = CreateSetup();
            setup.InitializePrimary();
            setup.InitializeSecondary();
            if (Mvx.IoCProvider.TryResolve(out IMvxAppStart appStart))
                AndroidHostRuntime.Post(() => appStart.Start());
        }
    }

    public abstract class MvxAndroidApplication<TMvxAndroidSetup, TApplication> : MvxAndroidApplication
        where TMvxAndroidSetup : MvxSetup, new() where TApplication : class, IMvxApplication, new()
    {
        protected MvxAndroidApplication() { }
        protected MvxAndroidApplication(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        protected override MvxSetup CreateSetup() => new TMvxAndroidSetup();
    }
}
