// Stand-in for MvvmCross (MvvmCross.Commands): asynchronous commands; while one run is going, CanExecute is false
// unless concurrent runs are allowed. Cancel cancels the token handed to the running task.
using System;
using System.Threading;
using System.Threading.Tasks;

namespace MvvmCross.Commands
{
    public abstract class MvxAsyncCommandBase : MvxCommandBase
    {
        private readonly bool allowConcurrentExecutions;
        private CancellationTokenSource cancellation = new CancellationTokenSource();
        private int running;

        protected MvxAsyncCommandBase(bool allowConcurrentExecutions) => this.allowConcurrentExecutions = allowConcurrentExecutions;

        public bool IsRunning => running > 0;

        public void Cancel() => cancellation.Cancel();

        protected bool MayRun => allowConcurrentExecutions || !IsRunning;

        protected async Task Run(Func<CancellationToken, Task> action)
        {
            if (Interlocked.Increment(ref running) == 1)
            {
                if (cancellation.IsCancellationRequested)
                    cancellation = new CancellationTokenSource();
                RaiseCanExecuteChanged();
            }
            try
            {
                await action(cancellation.Token);
            }
            finally
            {
                if (Interlocked.Decrement(ref running) == 0)
                    RaiseCanExecuteChanged();
            }
        }
    }

    public class MvxAsyncCommand : MvxAsyncCommandBase, IMvxAsyncCommand
    {
        private readonly Func<CancellationToken, Task> execute;
        private readonly Func<bool> canExecute;

        public MvxAsyncCommand(Func<Task> execute, Func<bool> canExecute = null, bool allowConcurrentExecutions = false)
            : this(_ => execute(), canExecute, allowConcurrentExecutions) { }

        public MvxAsyncCommand(Func<CancellationToken, Task> execute, Func<bool> canExecute = null, bool allowConcurrentExecutions = false)
            : base(allowConcurrentExecutions)
        {
            this.execute = execute;
            this.canExecute = canExecute;
        }

        public bool CanExecute() => MayRun && (canExecute?.Invoke() ?? true);
        public bool CanExecute(object parameter) => CanExecute();

        public Task ExecuteAsync(object parameter = null) => CanExecute() ? Run(execute) : Task.CompletedTask;
        public void Execute() => _ = ExecuteAsync();
        public void Execute(object parameter) => _ = ExecuteAsync(parameter);
    }

    public class MvxAsyncCommand<T> : MvxAsyncCommandBase, IMvxAsyncCommand<T>
    {
        private readonly Func<T, CancellationToken, Task> execute;
        private readonly Func<T, bool> canExecute;

        public MvxAsyncCommand(Func<T, Task> execute, Func<T, bool> canExecute = null, bool allowConcurrentExecutions = false)
            : this((p, _) => execute(p), canExecute, allowConcurrentExecutions) { }

        public MvxAsyncCommand(Func<T, CancellationToken, Task> execute, Func<T, bool> canExecute = null, bool allowConcurrentExecutions = false)
            : base(allowConcurrentExecutions)
        {
            this.execute = execute;
            this.canExecute = canExecute;
        }

        public bool CanExecute(T parameter) => MayRun && (canExecute?.Invoke(parameter) ?? true);
        public bool CanExecute(object parameter) => CanExecute(Cast<T>(parameter));
        public bool CanExecute() => CanExecute(default(T));

        public Task ExecuteAsync(T parameter) => CanExecute(parameter) ? Run(token => execute(parameter, token)) : Task.CompletedTask;
        public void Execute(T parameter) => _ = ExecuteAsync(parameter);
        public void Execute(object parameter) => _ = ExecuteAsync(Cast<T>(parameter));
        public void Execute() => _ = ExecuteAsync(default(T));
    }
}
