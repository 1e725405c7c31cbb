/*
 * Reports whether this process is in the foreground by reading its own importance from
 * ActivityManager, and a Visible process also counts. The check runs synchronously and is wrapped
 * in an already completed task.
 */
using System.Threading.Tasks;
using Android.App;
using Velvivik.App.Services;

namespace Velvivik.App.Droid.Services
{
    public class AppLifecycleService : IAppLifecycleService
    {
        public Task<bool> IsInForeground()
        {
            var appProcessInfo = new ActivityManager.RunningAppProcessInfo();
            ActivityManager.GetMyMemoryState(appProcessInfo);
            
            return Task.FromResult(appProcessInfo.Importance == Importance.Foreground || appProcessInfo.Importance == Importance.Visible);
        }
    }
}
