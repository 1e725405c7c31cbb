/*
 * Returns the status bar height in pixels from the platform's own status_bar_height dimension
 * resource. GetIdentifier returns 0 when that resource is absent, and the method then returns 0.
 */
using Plugin.CurrentActivity;
using Velvivik.App.Services;
using Velvivik.App.Droid.Services;

namespace Velvivik.App.Droid.Services
{
    public class StatusBarService : IStatusBarService
    {
        public int GetHeight()
        {
            var statusBarHeight = 0;
            var resourceId = CrossCurrentActivity.Current.Activity.Resources.GetIdentifier("status_bar_height", "dimen", "android");
            if (resourceId > 0)
            {
                statusBarHeight = CrossCurrentActivity.Current.Activity.Resources.GetDimensionPixelSize(resourceId);
            }
            return statusBarHeight;
        }
    }
}
