/*
 * Binds the camera settings view model to its page in a fragment; the class adds no members, so
 * FormsBaseFragment does all the work.
 */
using Android.App;
using Android.Runtime;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using Velvivik.App.ViewModels.DiveMenu;
using Velvivik.App.Views.DiveMenu;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross;
using Serilog;


namespace Velvivik.App.Droid.Views
{
    /// <summary>
    /// The presenter places it in the innerFrameLayout container of the DroneMenuFragment host.
    /// </summary>
    [MvxFragmentPresentation(FragmentHostViewType = typeof(DroneMenuFragment), FragmentContentId = Resource.Id.innerFrameLayout)]
    public class CameraSettingsFragment : FormsBaseFragment<CameraSettingsViewModel, CameraSettingsPage>
    {
    }
}
