/*
 * Displays the lights settings view model and page in a fragment; the class declares nothing, so
 * FormsBaseFragment supplies every behaviour.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Serilog;
using Velvivik.App.ViewModels.DiveMenu;
using Velvivik.App.Views.DiveMenu;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace Velvivik.App.Droid.Views
{
    /// <summary>
    /// Needs DroneMenuFragment as its host; the presenter puts it into that host's
    /// innerFrameLayout.
    /// </summary>
    [MvxFragmentPresentation(FragmentHostViewType = typeof(DroneMenuFragment), FragmentContentId = Resource.Id.innerFrameLayout)]
    public class DroneSettingsLightsFragment : FormsBaseFragment<LightsSettingsViewModel, LightsSettingsPage>
    {
    }
}
