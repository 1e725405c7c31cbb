/*
 * Hosts the app's lifetime: two static UDP telemetry clients are created once per process, the
 * main page is built from the shared IoC container, and App Center analytics and crash reporting
 * start according to the configured branch. Resuming broadcasts "PlayStream" and starts both
 * clients; sleeping broadcasts "StopStream" and stops them.
 */
using System;
using Velvivik.DiveBuddy.Protocol;
using Velvivik.DiveBuddy.Services;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Xamarin.Forms;

namespace Velvivik.DiveBuddy
{
    public partial class App : Application
    {
        /// <summary>
        /// Runs once, before any App instance exists, so both client properties are set before
        /// PlayStream or StopPlayback can use them.
        /// </summary>
        static App()
        {
            WsuClient   = new UdpWsuClient();
            DroneClient = new UdpDroneClient();
        }

        public static UdpWsuClient   WsuClient   { get; private set; }
        public static UdpDroneClient DroneClient { get; private set; }

        public static bool IsiOSApplicationOnMac { get; set; }

        public App()
        {
            InitializeComponent();

            MainPage = new MainPage(IocProvider.Container, new HttpDroneDiscoveryService());
        }

        protected override void OnStart()
        {
            var branchInfo =  IocProvider.Container.GetInstance<IBranchInfo>();
            // The match is exact and case-sensitive; a branch named neither "master" nor "dev"
            // starts no App Center services at all.
            if(branchInfo.BranchName.Equals("master"))
            {
                AppCenter.Start("ios={IOS_APP_SECRET};" +
                  "android={ANDROID_APP_SECRET};" +
                  "windowsdesktop={WINDOWS_APP_SECRET}",
                  typeof(Analytics), typeof(Crashes));
            }
            else if(branchInfo.BranchName.Equals("dev"))
            {
                AppCenter.Start("ios={DEV_IOS_APP_SECRET};" +
                "android={DEV_ANDROID_APP_SECRET}",
                typeof(Analytics), typeof(Crashes));
            }
        }

        // The app going to the background stops the stream and the telemetry clients; coming back starts them again.
        protected override void OnSleep() => StopPlayback();

        protected override void OnResume() => PlayStream();

        public void PlayStream()
        {
            // Subscribers get the message before either client starts.
            MessagingCenter.Send(this, "PlayStream");
            WsuClient.Start();
            DroneClient.Start();
        }

        public void StopPlayback()
        {
            // Mirrors PlayStream, stopping in the same order.
            MessagingCenter.Send(this, "StopStream");
            WsuClient.Stop();
            DroneClient.Stop();
        }
    }
}
