/*
 * Activity presenting the WSU update settings page through MvvmCross, staying alive when
 * orientation or screen size changes instead of restarting.
 */
using Android.App;
using Android.Content.PM;
using Velvivik.App.ViewModels;
using Velvivik.App.Views;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace Velvivik.App.Droid.Views
{
    [MvxActivityPresentation]
    [Activity(
       Theme = "@style/AppTheme",
       ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize
      )]
    public class SettingsWsuUpdateView : FormsBaseActivity<SettingsWsuUpdateViewModel, SettingsWsuUpdatePage>
    {

    }
}
