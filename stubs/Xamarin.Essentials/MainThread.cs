// Stands in for Xamarin.Essentials' MainThread: actions from other threads are posted through the main thread's
// SynchronizationContext, which the Android stand-in attaches when the host takes its main thread; until then the
// thread that first asks is the main thread and actions run at once on the caller's thread.
using System;
using System.Threading;

namespace Xamarin.Essentials
{
    public static partial class MainThread
    {
        private static int mainThreadId = Environment.CurrentManagedThreadId;
        private static SynchronizationContext mainContext;

        public static bool IsMainThread => Environment.CurrentManagedThreadId == mainThreadId;

        public static void BeginInvokeOnMainThread(Action action)
        {
            if (IsMainThread || mainContext == null)
                action();
            else
                mainContext.Post(_ => action(), null);
        }

        internal static void Attach(SynchronizationContext context)
        {
            mainContext = context;
            mainThreadId = Environment.CurrentManagedThreadId;
        }
    }
}
