/*
 * Presents the drone details settings page as its own activity, with FormsBaseActivity binding it
 * to SettingsDroneDetailsViewModel.
 */
using Android.App;
using Android.Content.PM;
using Android.Runtime;
using Velvivik.App.ViewModels;
using Velvivik.App.Views;
using MvvmCross.Platforms.Android.Presenters.Attributes;


namespace Velvivik.App.Droid.Views
{
    /// <summary>
    /// Registered as an activity with AppTheme; orientation and screen-size changes do not restart
    /// it.
    /// </summary>
    [MvxActivityPresentation]
    [Activity(Theme = "@style/AppTheme", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class SettingsDroneDetailsView : FormsBaseActivity<SettingsDroneDetailsViewModel, SettingsDroneDetailsPage>
    {
    }
}
