// Stands in for Xamarin.Essentials' MainThread: the thread that first asks is taken as the main thread; actions from
// other threads run at once on the caller's thread, since this library has no main loop of its own to queue them on.
using System;

namespace Xamarin.Essentials
{
    public static partial class MainThread
    {
        private static readonly int MainThreadId = Environment.CurrentManagedThreadId;

        public static bool IsMainThread => Environment.CurrentManagedThreadId == MainThreadId;

        public static void BeginInvokeOnMainThread(Action action) => action();
    }
}
