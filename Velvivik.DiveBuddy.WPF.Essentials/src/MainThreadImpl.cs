/*
 * Implements IMainThread over Xamarin.Essentials' MainThread, and adds awaitable variants that
 * queue work with BeginInvokeOnMainThread and complete a task from inside that work.
 */
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace Velvivik.DiveBuddy.WPF.Essentials
{
    public class MainThreadImpl : Velvivik.DiveBuddy.Essentials.IMainThread
    {
        public bool IsMainThread { get { return MainThread.IsMainThread; } }

        public void BeginInvokeOnMainThread(System.Action action)
        {
            MainThread.BeginInvokeOnMainThread(action);
        }

        public Task InvokeOnMainThreadAsync(System.Action action)
        {
            // The task completes only after the action has run on the main thread, and an
            // exception thrown there faults the task.
            var completion = new TaskCompletionSource<bool>();
            BeginInvokeOnMainThread(() =>
            {
                try
                {
                    action();
                    completion.TrySetResult(true);
                }
                catch (System.Exception ex)
                {
                    completion.TrySetException(ex);
                }
            });
            return completion.Task;
        }

        public Task<T> InvokeOnMainThreadAsync<T>(System.Func<T> func)
        {
            // A value returned by func becomes the task's result, and an exception thrown by func
            // faults the task.
            var completion = new TaskCompletionSource<T>();
            BeginInvokeOnMainThread(() =>
            {
                try
                {
                    completion.TrySetResult(func());
                }
                catch (System.Exception ex)
                {
                    completion.TrySetException(ex);
                }
            });
            return completion.Task;
        }
    }
}
