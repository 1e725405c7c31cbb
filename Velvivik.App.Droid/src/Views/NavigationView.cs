/*
 * Landscape, resizable activity that hosts the navigation settings page for its modal view model.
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
        ResizeableActivity = true
   )]
    public class NavigationView : FormsBaseActivity<NavigationSettingsModalViewModel, NavigationSettingsPage>
    {
        /// <summary>
        /// Tells the base activity to hide the status bar on this screen.
        /// </summary>
        protected override bool ShouldHideStatusBar => true;
    }
}
