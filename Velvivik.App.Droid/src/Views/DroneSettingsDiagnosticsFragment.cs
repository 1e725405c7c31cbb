/*
 * Shows the diagnostics view model and page in a fragment with no members of its own, built on
 * FormsBaseFragment.
 */
using Android.Runtime;
using Velvivik.App.ViewModels.DiveMenu;
using Velvivik.App.Views.DiveMenu;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Serilog;

namespace Velvivik.App.Droid.Views
{
    /// <summary>
    /// Hosted in DroneMenuFragment's innerFrameLayout, the same container the camera and lights
    /// fragments use.
    /// </summary>
    [MvxFragmentPresentation(FragmentHostViewType = typeof(DroneMenuFragment), FragmentContentId = Resource.Id.innerFrameLayout)]
    public class DroneSettingsDiagnosticsFragment : FormsBaseFragment<DiagnosticsViewModel, DiagnosticsPage>
    {
    }
}
