// Stand-in for MvvmCross (MvvmCross.Commands): synchronous commands; Execute runs only when CanExecute allows.
using System;

namespace MvvmCross.Commands
{
    public abstract class MvxCommandBase
    {
        /// <summary>
        /// This stub holds handlers strongly and raises them on the calling thread; MvvmCross by
        /// default holds them weakly and can raise them on the main thread.
        /// </summary>
        public event EventHandler CanExecuteChanged;

        public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);

        protected static T Cast<T>(object parameter) => parameter == null ? default : (T)parameter;
    }

    public class MvxCommand : MvxCommandBase, IMvxCommand
    {
        private readonly Action execute;
        private readonly Func<bool> canExecute;

        public MvxCommand(Action execute, Func<bool> canExecute = null)
        {
            this.execute = execute;
            this.canExecute = canExecute;
        }

        public bool CanExecute() => canExecute?.Invoke() ?? true;
        public bool CanExecute(object parameter) => CanExecute();

        public void Execute()
        {
            if (CanExecute())
                execute();
        }

        public void Execute(object parameter) => Execute();
    }
}
