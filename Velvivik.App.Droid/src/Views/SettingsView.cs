/*
 * Shows the settings page as a fragment inside the settings content frame of the mini home screen.
 */
using Velvivik.App.ViewModels;
using Velvivik.App.Views;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace Velvivik.App.Droid.Views
{
    [MvxFragmentPresentation(typeof(MiniHomeViewModel), Resource.Id.content_frame_settings)]
    public class SettingsView : FormsBaseFragment<SettingsViewModel, SettingsPage>
    {
    }
}
