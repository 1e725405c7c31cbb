/*
 * Opens the Android system page with details of this app by starting an application-details
 * settings intent for "package:" plus the app's package name from the current activity.
 */
using Android.App;
using Android.Content;
using Android.Net;
using Android.Provider;
using Velvivik.App.Droid.Services;
using Plugin.CurrentActivity;

namespace Velvivik.App.Droid.Services
{
    using Velvivik.App.Services;

    public class ShowOsAppSettingsService : IShowAppSettingsService
    {
        public void ShowOsAppSettings()
        {
            var activity = CrossCurrentActivity.Current.Activity;
            var settingsIntent = new Intent(Android.Provider.Settings.ActionApplicationDetailsSettings,Uri.Parse("package:" + Application.Context.PackageName));
            activity.StartActivity(settingsIntent);
        }
    }
}
