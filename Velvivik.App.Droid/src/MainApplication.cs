/*
 * Boots the MvvmCross app with the Setup and App types, then sets up libraries that need the
 * application object. After base startup it names the current thread "UI", hands the application
 * to the current-activity tracker and the dialog library, and records version history. The three
 * activity methods point the tracker at whichever activity was last created, started or resumed.
 */
using System;
using System.Threading;
using Acr.UserDialogs;
using Android.App;
using Android.OS;
using Android.Runtime;
using MvvmCross.Platforms.Android.Views;
using Plugin.CurrentActivity;
using Xamarin.Essentials;

namespace Velvivik.App.Droid
{
    [Application(ResizeableActivity = true)]
    public class MainApplication : MvxAndroidApplication<Setup, App>
    {
        public MainApplication(IntPtr handle, JniHandleOwnership transer)
            : base(handle, transer)
        {
        }

        public override void OnCreate()
        {
            base.OnCreate();
            Thread.CurrentThread.Name = "UI";
            CrossCurrentActivity.Current.Init(this);
            UserDialogs.Init(this);
            VersionTracking.Track();
        }

        public void OnActivityCreated(Android.App.Activity activity, Bundle savedInstanceState)
        {
            CrossCurrentActivity.Current.Activity = activity;
        }

        public void OnActivityResumed(Android.App.Activity activity)
        {
            CrossCurrentActivity.Current.Activity = activity;
        }

        public void OnActivityStarted(Android.App.Activity activity)
        {
            CrossCurrentActivity.Current.Activity = activity;
        }
    }
}
