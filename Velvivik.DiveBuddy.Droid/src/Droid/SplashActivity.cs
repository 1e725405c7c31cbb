using Android.App;
using Android.Content;
using Android.OS;
using Velvivik.DiveBuddy.Droid.Implementations;
using Xamarin.Essentials;

namespace Velvivik.DiveBuddy.Droid
{
    /// <summary>
    /// NoHistory drops this activity once MainActivity starts, so back cannot return to the splash
    /// screen.
    /// </summary>
    [Activity(Label = "Observer", NoHistory = true, Icon = "@mipmap/ic_launcher", Theme = "@style/MainTheme.Splash", MainLauncher = true)]
    public class SplashActivity : Activity
    {
        /// <summary>
        /// Set the splash screen
        /// </summary>
        /// <see cref="Android.App.Activity.OnCreate(Bundle)"/>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // MainActivity is started straight away; the splash shows only while it loads.
            StartActivity(new Intent(Application.Context, typeof(MainActivity)));
        }

        /// <summary>
        /// Do nothing as not to back into the splash page.
        /// </summary>
        public override void OnBackPressed()
        {
            
        }
    }
}
