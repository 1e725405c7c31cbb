/*
 * Connects the main page to a drone and starts video once one is found. The constructor resolves
 * the view model from the container, binds it, and starts a background loop that polls the
 * discovery service. After the first successful probe, the loop updates feature toggles from the
 * drone's reported model, version, features, guest port and storage settings. It then lays out and
 * plays video on the UI thread before starting App.DroneClient and App.WsuClient.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Velvivik.Protocol;
using Velvivik.DiveBuddy.Essentials;
using Velvivik.DiveBuddy.ViewModels;
using Microsoft.AppCenter.Analytics;
using Xamarin.Essentials;
using Xamarin.Forms;
using Plugin.Segmented.Control;
using SimpleInjector;
using ISegment = Velvivik.DiveBuddy.Models.ISegment;
using Serilog;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.CommunityToolkit.Extensions;

namespace Velvivik.DiveBuddy
{
    public partial class MainPage : ContentPage
    {
        private readonly Container container;
        private readonly DiscoveryService discoveryService;
        public static (string Url, TransportProtocol Transport, int BufferMs) DefaultSource { get; set; }

        public MainPage(Container container, DiscoveryService discoveryService) : this()
        {
            this.container = container;
            this.discoveryService = discoveryService;
            ViewModel = container.GetInstance<MainPageViewModel>();
            // DefaultSource is static, so every MainPage constructed overwrites it for all
            // readers, with TCP transport and a buffer of 0 ms.
            DefaultSource = ("rtsp://10.42.0.2:8554/onboard?rtsp-transport=tcp", TransportProtocol.Tcp, 0);
            BindingContext = ViewModel;

            var token = new CancellationTokenSource().Token;

            async Task EstablishConnection()
            {
                // Cleared first, so bound views show the undiscovered state for as long as the
                // loop keeps probing.
                ViewModel.DroneDiscovered = false;
                bool result;
                DroneInfo droneInfo;
                do
                {
                    (result, droneInfo) = await discoveryService.GetDroneInfo();

                    if (!result)
                    {
                        // A failed probe waits 5 seconds before the next attempt; the loop ends
                        // only when a probe succeeds or the token reports cancellation.
                        await Task.Delay(5000);
                    }
                } while (!result && !token.IsCancellationRequested);

                // Reached only when cancellation ended the loop without a result; nothing plays
                // and DroneDiscovered stays false.
                if (!result)
                {
                    return;
                }

                // Global feature state is set from the discovered drone before DroneDiscovered
                // turns true and before any playback starts.
                Velvivik.Protocol.FeatureToggle.UpdateEnabledFeatures(droneInfo.ModelType, droneInfo.SoftwareVersion, droneInfo.Features, droneInfo.GuestPortInfo, droneInfo.StorageSettings);
                ViewModel.DroneDiscovered = result;

                Log.Information("Drone found, starting playback");
                Log.Debug(droneInfo.ToString());

                // Layout and playback touch UI controls, so they are marshalled to the main
                // thread; the two clients start only after PlayVideo completes.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    LayoutVideo();
                    await PlayVideo(camSegmentControl.SelectedSegment);
                    App.DroneClient.Start();
                    App.WsuClient.Start();
                });
            }
            // Started without awaiting, so the constructor returns while discovery continues in
            // the background.
            _ = EstablishConnection();
        }
    }
}
