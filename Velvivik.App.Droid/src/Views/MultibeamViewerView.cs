/*
 * Landscape-only, resizable activity showing the multibeam settings page for its modal view model,
 * handling orientation and screen-size changes itself.
 */
using Android.App;
using Android.Content.PM;
using Velvivik.App.ViewModels.DiveMenu;
using Velvivik.App.Views.DiveMenu;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace Velvivik.App.Droid.Views
{
    [MvxActivityPresentation]
    [Activity(
       Theme = "@style/AppTheme",
        ScreenOrientation = ScreenOrientation.Landscape,
        ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize,
        ResizeableActivity = true
   )]
    public class MultibeamViewerView : FormsBaseActivity<MultibeamSettingsModalViewModel, MultibeamSettingsPage>
    {
    }
}
