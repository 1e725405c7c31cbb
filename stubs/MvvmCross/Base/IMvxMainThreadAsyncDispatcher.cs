// Stand-in for MvvmCross (MvvmCross.Base): the main-thread dispatcher. The platform supplies the real one; without
// one, work runs inline on the calling thread.
using System;
using System.Threading.Tasks;

namespace MvvmCross.Base
{
    public interface IMvxMainThreadAsyncDispatcher
    {
        bool IsOnMainThread { get; }
        Task ExecuteOnMainThreadAsync(Action action, bool maskExceptions = true);
        Task ExecuteOnMainThreadAsync(Func<Task> action, bool maskExceptions = true);
    }

    /// <summary>Platforms override RequestMainThreadAction to queue the action on their main loop.</summary>
    public class MvxMainThreadAsyncDispatcher : IMvxMainThreadAsyncDispatcher
    {
        public virtual bool IsOnMainThread => true;

        public virtual bool RequestMainThreadAction(Action action, bool maskExceptions = true)
        {
            action();
            return true;
        }

        public Task ExecuteOnMainThreadAsync(Action action, bool maskExceptions = true)
            => ExecuteOnMainThreadAsync(() => { action(); return Task.CompletedTask; }, maskExceptions);

        public Task ExecuteOnMainThreadAsync(Func<Task> action, bool maskExceptions = true)
        {
            var done = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            async void Run()
            {
                try { await action(); done.SetResult(true); }
                catch (Exception e) when (maskExceptions) { Console.Error.WriteLine($"Main thread action failed: {e}"); done.SetResult(false); }
                catch (Exception e) { done.SetException(e); }
            }
            if (IsOnMainThread) Run();
            else RequestMainThreadAction(Run, maskExceptions);
            return done.Task;
        }
    }
}
