using System;
using System.Collections.Concurrent;
using System.Reflection;
using System.Threading;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Velvivik.Tests
{
    /// <summary>
    /// Xamarin.Forms' platform for the tests that use Forms without an app. Forms keeps its platform, ticker and
    /// application process-wide, and an app run in the tests sets its own, so each such test starts with Use().
    /// Main-thread work and the ticker's frames run one at a time on a main thread of their own, as on a device.
    /// </summary>
    public class FormsTestPlatform : DispatchProxy
    {
        private static readonly BlockingCollection<Action> MainQueue = new();
        private static readonly Thread MainThread = StartMainThread();

        public static void Use()
        {
            Device.PlatformServices = Create<IPlatformServices, FormsTestPlatform>();
            Ticker.SetDefault(new MainThreadTicker());
            DependencyService.Register<ISystemResourcesProvider, SystemResources>();
            Application.Current = null;
        }

        private static Thread StartMainThread()
        {
            var thread = new Thread(() =>
            {
                foreach (var action in MainQueue.GetConsumingEnumerable())
                    action();
            }) { IsBackground = true, Name = "Forms main" };
            thread.Start();
            return thread;
        }

        protected override object Invoke(MethodInfo method, object[] args)
        {
            switch (method.Name)
            {
                case nameof(IPlatformServices.BeginInvokeOnMainThread):
                    MainQueue.Add((Action)args[0]);
                    return null;
                case "get_" + nameof(IPlatformServices.IsInvokeRequired):
                    return Thread.CurrentThread != MainThread;
                case "get_" + nameof(IPlatformServices.RuntimePlatform):
                    return Device.Android;
                case nameof(IPlatformServices.CreateTicker):
                    return new MainThreadTicker();
                case nameof(IPlatformServices.GetAssemblies):
                    return AppDomain.CurrentDomain.GetAssemblies();
            }
            return method.ReturnType.IsValueType && method.ReturnType != typeof(void) ? Activator.CreateInstance(method.ReturnType) : null;
        }

        private class MainThreadTicker : Ticker
        {
            private Timer timer;
            protected override void EnableTimer() => timer = new Timer(_ => MainQueue.Add(() => SendSignals()), null, 0, 16);
            protected override void DisableTimer() => timer?.Dispose();
        }

        private class SystemResources : ISystemResourcesProvider
        {
            public IResourceDictionary GetSystemResources() => new ResourceDictionary();
        }
    }
}
