using Android.App;
using Android.OS;
using Velvivik.App.ViewModels;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.Platforms.Android.Views;

namespace Velvivik.App.Droid.Views
{
    /// <summary>
    /// The home screen: news and settings are shown in content_frame_settings, support in SupportFrame.
    /// </summary>
    [MvxActivityPresentation]
    [Activity(Theme = "@style/AppTheme")]
    public class MiniHomeView : MvxActivity<MiniHomeViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.MiniHomeView);
        }
    }
}
