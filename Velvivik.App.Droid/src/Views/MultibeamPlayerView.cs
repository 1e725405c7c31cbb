/*
 * Presents the multibeam player page in an MvvmCross activity with an app bar, kept alive across
 * orientation and screen-size changes.
 */
using Android.App;
using Android.Content.PM;
using AndroidX.AppCompat.App;
using Velvivik.App.ViewModels;
using Velvivik.App.Views;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using AndroidX.AppCompat.Widget;
using MvvmCross;

namespace Velvivik.App.Droid.Views
{
    [MvxActivityPresentation]
    [Activity(
       Theme = "@style/AppTheme",
       ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize
   )]
    public class MultibeamPlayerView : FormsAppBarBaseActivity<MultibeamPlayerViewModel, MultibeamPlayerPage>
    {
        /// <summary>
        /// Menu resource the app-bar base class receives for this screen.
        /// </summary>
        protected override int MenuResourceId => Resource.Menu.MultibeamPlayerMenu;

    }
}
