/*
 * Presents compass calibration as a full Android activity that pairs its view model with its page;
 * FormsBaseActivity supplies all the behaviour.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Velvivik.App.ViewModels;
using Velvivik.App.Views;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace Velvivik.App.Droid.Views
{
    /// <summary>
    /// Orientation and screen-size changes are handled by the activity without recreating it.
    /// </summary>
    [MvxActivityPresentation]
    [Activity(Theme = "@style/AppTheme", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class CompassCalibrationView : FormsBaseActivity<CompassCalibrationViewModel, CompassCalibrationPage>
    {
    }
}
