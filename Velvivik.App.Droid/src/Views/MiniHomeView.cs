using Android.App;
using Android.OS;
using Velvivik.App.ViewModels;
using MvvmCross;
using MvvmCross.Navigation;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.Platforms.Android.Views;
using DrawerNavigationView = Google.Android.Material.Navigation.NavigationView;

namespace Velvivik.App.Droid.Views
{
    /// <summary>
    /// The home screen: news and settings are shown in content_frame_settings, support in SupportFrame.
    /// The drawer's items open those panes, news first, and the dive screen once the drone is connected;
    /// the connection's steps show above the panes.
    /// </summary>
    [MvxActivityPresentation]
    [Activity(Theme = "@style/AppTheme")]
    public class MiniHomeView : MvxActivity<MiniHomeViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.MiniHomeView);
            FindViewById<DrawerNavigationView>(Resource.Id.navigationView).NavigationItemSelected += OnNavigationItemSelected;
            if (bundle == null)
            {
                Mvx.IoCProvider.Resolve<IMvxNavigationService>().Navigate<NewsViewModel>();
            }
        }

        private void OnNavigationItemSelected(object sender, DrawerNavigationView.NavigationItemSelectedEventArgs e)
        {
            var navigationService = Mvx.IoCProvider.Resolve<IMvxNavigationService>();
            switch (e.MenuItem.ItemId)
            {
                case Resource.Id.newsMenuItem:
                    navigationService.Navigate<NewsViewModel>();
                    break;
                case Resource.Id.settingsMenuItem:
                    navigationService.Navigate<SettingsViewModel>();
                    break;
                case Resource.Id.supportMenuItem:
                    navigationService.Navigate<SupportViewModel>();
                    break;
                case Resource.Id.diveMenuItem when ViewModel.Telemetry.ConnectionState == ConnectionState.Connected:
                    navigationService.Navigate<DroneDivingViewModel>();
                    break;
            }
        }
    }
}
