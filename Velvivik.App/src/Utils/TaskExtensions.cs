using System;
using System.Threading.Tasks;

namespace Velvivik.App.Utils
{
    public static class TaskExtensions
    {
        /// <summary>
        /// Runs the task without awaiting it at the call site; its exception is caught so it never
        /// reaches the caller's context.
        /// </summary>
        public static async void FireAndForgetSafeAsync(this Task task)
        {
            try
            {
                await task.ConfigureAwait(false);
            }
            catch (Exception)
            {
            }
        }
    }
}
