/*
 * Shows one or two RTSP camera streams from a discovered drone, placing the second player as a
 * draggable picture-in-picture overlay in landscape or as the bottom half in portrait. The
 * constructor resolves services from the container, wires player and camera-selection events, and
 * subscribes to app-wide play, stop and settings messages. OnAppearing and OnSizeAllocated rerun
 * LayoutView and LayoutVideo. StartSearch assigns stream sources and starts playback after a
 * cancellable delay, and playback timeouts call it again. Camera switches go through PlayVideo and
 * PlayIfNotPlaying, while tapping a player cycles its scale mode, which is saved per orientation
 * in settings.
 */
using System;
using System.Threading;
using Velvivik.DiveBuddy.Services;
using Velvivik.DiveBuddy.ViewModels;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using Velvivik.DiveBuddy.Essentials;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Serilog;
using System.Diagnostics;
using Velvivik.DiveBuddy.Models;

namespace Velvivik.DiveBuddy
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainPage : ContentPage
    {
        /// <summary>
        /// StartSearch and PlayVideo read the primary and secondary stream URIs from this service.
        /// It is created here rather than resolved from the container.
        /// </summary>
        private readonly HttpDroneDiscoveryService _discoveryService = new HttpDroneDiscoveryService();
        PipLayout _pipLayout;
        IDeviceDisplay _deviceDisplay;
        ISettings _settings;
        PanGestureRecognizer _panRecognizer;
        /// <summary>
        /// Derived from the page's current size, so it only means something after a layout pass. A
        /// square page, where Width == Height, counts as Portrait.
        /// </summary>
        DisplayOrientation PageOrientation => Width > Height ? DisplayOrientation.Landscape : DisplayOrientation.Portrait;
        /// <summary>
        /// Owned by StartSearch: each call cancels the previous source and replaces it, so only the
        /// newest search's delayed start can go on. OnDisappearing cancels it as well.
        /// </summary>
        CancellationTokenSource cancelTokenSource = null;
        /// <summary>
        /// Translation of the second player's frame when a pan starts. OnPanUpdated adds the
        /// gesture's running totals to these values.
        /// </summary>
        double _panStartX;
        double _panStartY;
        /// <summary>
        /// 16/9 = 1.777… rounds to 1.78. OnRtspPlayerTapped rounds the page ratio the same way, so
        /// taps on a 1920x1080 page (1.78) are ignored.
        /// </summary>
        double streamAspect = Math.Round((double)16 / 9, 2);
        /// <summary>
        /// Last size seen by OnSizeAllocated, kept so repeated calls with unchanged dimensions are
        /// skipped. Both start at 0.
        /// </summary>
        double _width;
        double _height;
        public MainPage()
        {
            InitializeComponent();
            // Services are resolved after InitializeComponent because the following lines use the
            // named players and controls that it creates. Assigning ViewModel sets BindingContext.
            _pipLayout = IocProvider.Container.GetInstance<PipLayout>();
            _deviceDisplay = IocProvider.Container.GetInstance<IDeviceDisplay>();
            _settings = IocProvider.Container.GetInstance<ISettings>();
            ViewModel = IocProvider.Container.GetInstance<MainPageViewModel>();
            // Both players start with the landscape scale mode whatever the orientation.
            // OnSizeAllocated later applies the mode that matches the page's real shape.
            rtspPlayer.ScaleMode = _settings.CameraScaleModeLandscape;
            rtspPlayer.PlaybackTimeout += OnRtspPlaybackTimeout;
            rtspPlayer.PlaybackFailedToStart += OnRtspPlaybackFailedToStart;
            rtspPlayerSecond.ScaleMode = _settings.CameraScaleModeLandscape;
            rtspPlayerSecond.PlaybackTimeout += OnRtspPlaybackTimeout;
            rtspPlayerSecond.PlaybackFailedToStart += OnRtspPlaybackFailedToStart;
            // OnCamChecked reads cam1Radio.IsChecked to choose index 0 or 1, so any change to this
            // radio selects a camera.
            cam1Radio.CheckedChanged += OnCamChecked;
            camSegmentControl.OnSegmentSelected += OnCamSelected;

            // The second player is stopped or played only while the view model reports an external
            // camera.
            MessagingCenter.Subscribe<App>(Xamarin.Forms.Application.Current, "StopStream", (sender) =>
            {
                Log.Information("StopStream");
                rtspPlayer.Stop();
                if (ViewModel.ExternalCameraAvailable)
                    rtspPlayerSecond.Stop();
            });
            MessagingCenter.Subscribe<App>(Xamarin.Forms.Application.Current, "PlayStream", (sender) =>
            {
                Log.Information("PlayStream");
                rtspPlayer.Play();
                if (ViewModel.ExternalCameraAvailable)
                    rtspPlayerSecond.Play();
            });
            // When settings close, the mode stored for the current orientation is applied to both
            // players. Only the main player's mode is compared to decide whether to change them.
            MessagingCenter.Subscribe<SettingsViewModel>(this, "SettingsClosed", (model) =>
            {
                var newScaleMode = PageOrientation == DisplayOrientation.Landscape ?
                        _settings.CameraScaleModeLandscape : _settings.CameraScaleModePortrait;
                if (rtspPlayer.ScaleMode != newScaleMode)
                {
                    rtspPlayer.ScaleMode = newScaleMode;
                    rtspPlayerSecond.ScaleMode = newScaleMode;
                }
            });
        }
        /// <summary>
        /// Because this is async void, the base call and the stored size run synchronously. On
        /// Android, the scale-mode change and relayout run after the 250 ms await.
        /// </summary>
        protected async override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            // Size allocation can repeat with the same values. Returning early avoids rerunning
            // the delayed toggle and the relayout.
            if (_width == width && _height == height)
                return;
            this._width = width;
            this._height = height;

            // Chosen from the new shape: for example, 390x844 uses the portrait setting, while a
            // square size uses the landscape setting.
            var newScaleMode = height > width ? _settings.CameraScaleModePortrait : _settings.CameraScaleModeLandscape;
            // <--- Sketchy workaround to update the video size. Changing the ScaleMode is creating the right layout,
            // which can then be updated by toggeling ScaleMode again, and finally setting it to the correct value --->
            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                await Task.Delay(250);
                // The helper always differs from the target: a Stretch target uses AspectFit as
                // its helper, and any other target uses Stretch. This way both assignments really
                // change the value.
                var helperScaleMode = newScaleMode == ScaleMode.Stretch ? ScaleMode.AspectFit : ScaleMode.Stretch;
                rtspPlayer.ScaleMode = helperScaleMode;
                rtspPlayer.ScaleMode = newScaleMode;
                rtspPlayerSecond.ScaleMode = helperScaleMode;
                rtspPlayerSecond.ScaleMode = newScaleMode;
            }
            else
            {
                rtspPlayer.ScaleMode = newScaleMode;
                rtspPlayerSecond.ScaleMode = newScaleMode;
            }
            // Both methods read PageOrientation from Width and Height, which base.OnSizeAllocated
            // has already updated.
            LayoutView();
            LayoutVideo();
            Log.Debug($"OnSizeAllocated: Width={width}, Height={height}, ScaleMode={rtspPlayer.ScaleMode}, newScale={newScaleMode}");
        }
        /// <summary>
        /// Switching cameras only acts while the main player is playing. Otherwise the choice is
        /// picked up later by StartSearch, which reads cam2Radio or the segment control.
        /// </summary>
        async void OnCamChecked(object sender, CheckedChangedEventArgs e)
        {
            if (rtspPlayer.IsPlaying)
            {
                try
                {
                    // Index 0 puts the primary stream on the main player, and index 1 puts the
                    // secondary stream there.
                    var camIndex = cam1Radio.IsChecked ? 0 : 1;
                    await PlayVideo(camIndex);
                }
                catch (Exception ex)
                {
                    Log.Logger.Error(ex, $"Error playing video");
                }
            }

        }
        /// <summary>
        /// e.NewValue is used directly as the camera index. PlayVideo compares it with 0, so any
        /// nonzero value puts the secondary stream on the main player.
        /// </summary>
        async void OnCamSelected(object sender, Plugin.Segmented.Event.SegmentSelectEventArgs e)
        {
            if (rtspPlayer.IsPlaying)
            {
                try
                {
                    await PlayVideo(e.NewValue);
                }
                catch (Exception ex)
                {
                    Log.Logger.Error(ex, $"Error playing video");
                }
            }
        }
        /// <summary>
        /// The search starts only when the main player is idle, so coming back to a page with a
        /// live stream does not restart it.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            _deviceDisplay.KeepScreenOn = true;
            ViewModel.OnAppearing();
            LayoutView();
            LayoutVideo();
            if (!rtspPlayer.IsPlaying)
                StartSearch();
        }
        /// <summary>
        /// Cancelling stops a StartSearch that is still waiting in its 2-second delay. It does not
        /// stop the players.
        /// </summary>
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            _deviceDisplay.KeepScreenOn = false;
            cancelTokenSource.Cancel();
        }

        /// <summary>
        /// Sets the status bar and bottom grid margins, and on iOS the telemetry offset, by
        /// platform and orientation. The iOS case applies only when the safe-area insets are
        /// nonzero; any other case leaves the layout unchanged.
        /// </summary>
        void LayoutView()
        {
            //iOS SafeArea casuistic: iPhoneX or higher models launched after that date. 
            var safeInsets = Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.SafeAreaInsets(On<Xamarin.Forms.PlatformConfiguration.iOS>());
            Log.Debug($"LayoutView Orientation={PageOrientation}, Left={safeInsets.Left}, Top={safeInsets.Top}, Right={safeInsets.Right}, Bottom={safeInsets.Bottom}");
            switch (DeviceInfo.Platform)
            {
                case var os when os == DevicePlatform.iOS && (safeInsets.HorizontalThickness > 0 || safeInsets.VerticalThickness > 0):
                    if (PageOrientation == DisplayOrientation.Landscape)
                    {
                        // TranslateTo animates over 250 ms and is not awaited, so the margins
                        // change at once while the telemetry stack moves.
                        telemetryStack.TranslateTo(0, 0, 250);
                        statusBarGrid.Margin = new Thickness(20, 10, 20, 0);
                        bottomGrid.Margin = new Thickness(20, 0, 20, 10);
                    }
                    else
                    {
                        telemetryStack.TranslateTo(0, 10, 250);
                        statusBarGrid.Margin = new Thickness(16, 6, 16, 0);
                        bottomGrid.Margin = new Thickness(20, 0, 20, 10);
                    }
                    break;
                case var os when os == DevicePlatform.Android:
                    if (PageOrientation == DisplayOrientation.Landscape)
                    {
                        statusBarGrid.Margin = new Thickness(20, 0, 20, 0);
                        bottomGrid.Margin = new Thickness(20, 0, 20, 0);
                    }
                    else
                    {
                        statusBarGrid.Margin = new Thickness(0, 0, 0, 0);
                        bottomGrid.Margin = new Thickness(0, 0, 0, 0);
                    }
                    break;
            }
        }
        //Dynamically sets the layout of the video frames depending on if a external cam is in use or not
        //This prevents a empty black frame when using the default hydrophone Velvivik Pro
        void LayoutVideo()
        {
            // The two-player layout needs all three view-model flags. Otherwise the second player
            // is hidden and the main player fills the layout.
            if (ViewModel.DroneDiscovered && ViewModel.ExternalCameraAvailable && ViewModel.DeviceSupportsTwoStreams)
            {
                secondPlayerFrame.IsVisible = true;
                rtspPlayerSecond.IsVisible = true;
                if (PageOrientation == DisplayOrientation.Landscape)
                {
                    AbsoluteLayout.SetLayoutFlags(rtspPlayer, AbsoluteLayoutFlags.All);
                    // With AbsoluteLayoutFlags.All the rectangle is proportional: (0,0,1,1) fills
                    // the layout. In portrait, (0,0,1,0.5) is the top half and (0,1,1,0.5) the
                    // bottom half, since a proportional Y of 1 aligns the frame to the bottom.
                    AbsoluteLayout.SetLayoutBounds(rtspPlayer, new Rectangle(0, 0, 1, 1));
                    // The size is absolute because the flags are None. The location comes from
                    // PipLayout for the lower-right quadrant and is applied as a translation with
                    // a 0 ms animation, after the translation has been reset to 0.
                    var secondPlayerSize = _pipLayout.GetSecondPlayerSize();
                    var secondPlayerLocation = _pipLayout.GetSecondPlayerLocation(secondPlayerSize, Quadrant.LowerRight);
                    AbsoluteLayout.SetLayoutFlags(secondPlayerFrame, AbsoluteLayoutFlags.None);
                    AbsoluteLayout.SetLayoutBounds(secondPlayerFrame, new Rectangle(0, 0, secondPlayerSize.Width, secondPlayerSize.Height));
                    secondPlayerFrame.HasShadow = true;
                    secondPlayerFrame.TranslationX = 0;
                    secondPlayerFrame.TranslationY = 0;
                    secondPlayerFrame.TranslateTo(secondPlayerLocation.X, secondPlayerLocation.Y, 0);
                    // A recognizer is created on each landscape layout pass and kept in
                    // _panRecognizer, so the portrait branch can remove it and unsubscribe from
                    // it.
                    _panRecognizer = new PanGestureRecognizer(); //Pan gesture recogziner only enabled in landscape orientation
                    secondPlayerFrame.GestureRecognizers.Add(_panRecognizer);
                    SubscribeToTouchEvents();
                }
                else
                {
                    AbsoluteLayout.SetLayoutFlags(rtspPlayer, AbsoluteLayoutFlags.All);
                    AbsoluteLayout.SetLayoutBounds(rtspPlayer, new Rectangle(0, 0, 1, 0.5));
                    AbsoluteLayout.SetLayoutFlags(secondPlayerFrame, AbsoluteLayoutFlags.All);
                    AbsoluteLayout.SetLayoutBounds(secondPlayerFrame, new Rectangle(0, 1, 1, 0.5));
                    secondPlayerFrame.HasShadow = false;
                    secondPlayerFrame.CornerRadius = 0;
                    secondPlayerFrame.TranslationX = 0;
                    secondPlayerFrame.TranslationY = 0;
                    // Removing and unsubscribing use the current _panRecognizer. Once it is
                    // cleared below, later portrait passes skip the removal, and
                    // UnsubscribeFromTouchEvents only logs a warning.
                    if (_panRecognizer != null && secondPlayerFrame.GestureRecognizers.Contains(_panRecognizer))
                        secondPlayerFrame.GestureRecognizers.Remove(_panRecognizer);
                    UnsubscribeFromTouchEvents();
                    _panRecognizer = null;
                }
            }
            else
            {
                secondPlayerFrame.IsVisible = false;
                rtspPlayerSecond.IsVisible = false;
                AbsoluteLayout.SetLayoutFlags(rtspPlayer, AbsoluteLayoutFlags.All);
                AbsoluteLayout.SetLayoutBounds(rtspPlayer, new Rectangle(0, 0, 1, 1));
            }
        }
        /// <summary>
        /// Non-RtspPlayer senders are ignored. The main player, or the second player when an
        /// external camera is reported, is played again after 1.5 seconds. A second player without
        /// an external camera is stopped instead.
        /// </summary>
        private async void OnRtspPlaybackFailedToStart(object sender, EventArgs e)
        {
            try
            {
                var player = sender as RtspPlayer;
                if (player != null)
                {
                    // Give RTSP Player one more chance ...
                    if (player == rtspPlayer || ViewModel.ExternalCameraAvailable)
                    {
                        await Task.Delay(1500); // no race condition likely ...
                        player.Play();
                    }
                    else
                    {
                        player.Stop();
                    }
                }
            }
            catch (System.Exception ex)
            {
                Log.Error(ex.Message);
            }
        }

        /// <summary>
        /// A timeout on either player stops both players and restarts the search. The search
        /// cancels any pending start and sets fresh sources after its delay.
        /// </summary>
        private void OnRtspPlaybackTimeout(object sender, EventArgs e)
        {
            try
            {
                this.rtspPlayer.Stop();
                this.rtspPlayerSecond.Stop();
                StartSearch();
            }
            catch (System.Exception ex)
            {
                Log.Error(ex.Message);
            }
        }

        /// <summary>
        /// Cancelling and then replacing the source means only the newest call gets past its delay.
        /// The body runs on the main thread because it touches the players and controls.
        /// </summary>
        void StartSearch()
        {
            cancelTokenSource?.Cancel();
            cancelTokenSource = new CancellationTokenSource();
            var token = cancelTokenSource.Token;
            Device.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    var primaryUri = _discoveryService.PrimaryStreamUri;
                    var secondaryUri = _discoveryService.SecondaryStreamUri;
                    // Both URIs must exist even for the single-stream path, which uses only the
                    // primary. If either is null nothing plays, and no retry is scheduled here.
                    if (primaryUri == null || secondaryUri == null)
                        return;

                    // The delay watches the token, so a later StartSearch or OnDisappearing ends
                    // this attempt through the TaskCanceledException caught below.
                    await Task.Delay(2000, token);
                    if (ViewModel.ExternalCameraAvailable)
                    {
                        Log.Information("Starting playback of first steam");
                        // The main player takes the camera checked (the segments' choice with two streams).
                        var swap = ViewModel.DeviceSupportsTwoStreams ? camSegmentControl.SelectedSegment == 1 : cam2Radio.IsChecked;
                        rtspPlayer.Source = VideoSource.FromUri((swap ? secondaryUri : primaryUri).ToString());
                        rtspPlayerSecond.Source = VideoSource.FromUri((swap ? primaryUri : secondaryUri).ToString());
                        if (ViewModel.DeviceSupportsTwoStreams)
                        {
                            Log.Information("Starting playback of second steam");
                            // When the device does not support two streams, the second player is
                            // given its source but is not started.
                            rtspPlayerSecond.Play();
                        }
                        rtspPlayer.Play();
                    }
                    // HID Firmware < 6.1
                    else
                    {
                        Log.Information("Starting playback of steam");
                        rtspPlayer.Source = VideoSource.FromUri(_discoveryService.PrimaryStreamUri.ToString());
                        rtspPlayer.Play();
                    }
                }
                catch (TaskCanceledException)
                {
                    return;
                }
                catch (Exception ex)
                {
                    Log.Error(ex, "Error starting stream playback");
                }
            });
        }
        /// <summary>
        /// Index 0 puts the primary source on the main player and any other index puts the
        /// secondary there. With two streams, both players are updated at the same time, and the
        /// other stream goes to the second player.
        /// </summary>
        private async Task PlayVideo(int selectedCamIndex)
        {
            var primarySource = VideoSource.FromUri(_discoveryService.PrimaryStreamUri.ToString());
            if (ViewModel.ExternalCameraAvailable)
            {
                var secondarySource = VideoSource.FromUri(_discoveryService.SecondaryStreamUri.ToString());
                Log.Information($"Starting playback of first steam");
                if (ViewModel.DeviceSupportsTwoStreams){
                    Log.Information($"Starting playback of second steam");
                    await Task.WhenAll(
                        PlayIfNotPlaying(rtspPlayer, selectedCamIndex == 0 ? primarySource : secondarySource),
                        PlayIfNotPlaying(rtspPlayerSecond, selectedCamIndex == 0 ? secondarySource : primarySource));
                }
                else
                    await PlayIfNotPlaying(rtspPlayer, selectedCamIndex == 0 ? primarySource : secondarySource);
            }
            // HID Firmware < 6.1
            else
            {
                Log.Information($"Starting playback of steam");
                await PlayIfNotPlaying(rtspPlayer, primarySource);
            }
        }
        /// <summary>
        /// If the player is already playing the same source (by VideoSource.Equals), nothing
        /// happens. If it is playing a different one, it is stopped, then after a 1-second wait it
        /// gets the new source and plays. If it is idle, it gets the source and plays at once.
        /// </summary>
        private async Task PlayIfNotPlaying(RtspPlayer player, VideoSource source)
        {
            if (player.IsPlaying && player.Source.Equals(source))
            {
                Log.Information($"Already playing {source}");
                return;
            }
            else if (player.IsPlaying && !player.Source.Equals(source))
            {
                player.Stop();
                await Task.Delay(1000);
            }
            player.Source = source;
            player.Play();
        }
        /// <summary>
        /// Logs a warning and returns without subscribing when there is no recognizer or the
        /// platform is WPF.
        /// </summary>
        private void SubscribeToTouchEvents()
        {
            if (_panRecognizer == null || Device.RuntimePlatform == Device.WPF)
            {
                Log.Warning($"panRecognizer is null, cannot subscribe");
                return;
            }
            _panRecognizer.PanUpdated += OnPanUpdated;
        }
        private void UnsubscribeFromTouchEvents()
        {
            if (_panRecognizer == null || Device.RuntimePlatform == Device.WPF)
            {
                Log.Warning($"panRecognizer is null, cannot unsubscribe");
                return;
            }
            _panRecognizer.PanUpdated -= OnPanUpdated;
        }
        /// <summary>
        /// Started records the frame's translation, and Running adds the gesture's cumulative
        /// totals to it: a start of 100 with TotalX of -30 gives 70. When the gesture ends or is
        /// cancelled, PipLayout repositions the frame.
        /// </summary>
        private void OnPanUpdated(object sender, PanUpdatedEventArgs e)
        {
            if (e.StatusType == GestureStatus.Started)
            {
                _panStartX = secondPlayerFrame.TranslationX;
                _panStartY = secondPlayerFrame.TranslationY;
            }
            if (e.StatusType == GestureStatus.Running)
            {
                secondPlayerFrame.TranslationX = _panStartX + e.TotalX;
                secondPlayerFrame.TranslationY = _panStartY + e.TotalY;
            }
            if (e.StatusType == GestureStatus.Canceled || e.StatusType == GestureStatus.Completed)
            {
                _pipLayout.MoveToQuadrant(secondPlayerFrame);
            }
        }
        /// <summary>
        /// Each accepted tap sets the next scale mode on the tapped player only, shows its name as
        /// a notification and saves it for the current orientation. In landscape, tapping the
        /// second player with two streams also flips the segment selection between 0 and 1.
        /// </summary>
        private void OnRtspPlayerTapped(object sender, EventArgs e)
        {
            try
            {
                var player = sender as RtspPlayer;
                // Width/Height is below 1 in portrait, so it can never equal 1.78 there. Only a
                // landscape page of that exact rounded ratio ignores taps.
                if (player != null && Math.Round(Width / Height, 2) != streamAspect)
                {
                    var newScaleMode = GetNextScaleMode(player);
                    player.ScaleMode = newScaleMode;
                    ViewModel.NotificationMessage = CreateNotificationMessage(player.ScaleMode);
                    if (PageOrientation == DisplayOrientation.Landscape)
                    {
                        _settings.CameraScaleModeLandscape = newScaleMode;
                        if (player == rtspPlayerSecond && ViewModel.DeviceSupportsTwoStreams)
                            camSegmentControl.SelectedSegment = camSegmentControl.SelectedSegment == 0 ? 1 : 0;
                    }
                    else if (PageOrientation == DisplayOrientation.Portrait)
                    {
                        _settings.CameraScaleModePortrait = newScaleMode;
                    }
                }
            }
            catch (System.Exception ex)
            {
                Log.Error(ex.Message);
            }
            // Logged on every tap, including ignored taps and those where an exception was caught.
            Log.Information($"OnRtspPlayerTapped sender={sender}");
        }
        /// <summary>
        /// On iOS the order is AspectFit → Stretch → AspectFill → AspectFit. Other platforms toggle
        /// between Stretch and AspectFit, and any other mode, such as AspectFill, goes to Stretch.
        /// </summary>
        ScaleMode GetNextScaleMode(RtspPlayer player)
        {
            if (Device.RuntimePlatform == Device.iOS)
            {
                return player.ScaleMode switch
                {
                    // Prefer Stretch over AspectFill
                    ScaleMode.AspectFit => ScaleMode.Stretch,
                    ScaleMode.Stretch => ScaleMode.AspectFill,
                    _ => ScaleMode.AspectFit
                };
            }
            return player.ScaleMode switch
            {
                ScaleMode.Stretch => ScaleMode.AspectFit,
                _ => ScaleMode.Stretch
            };
        }
        /// <summary>
        /// Any mode other than AspectFit or Stretch gets the AspectFill text.
        /// </summary>
        string CreateNotificationMessage(ScaleMode scaleMode) => scaleMode switch
        {
            ScaleMode.AspectFit => Strings.AspectFit,
            ScaleMode.Stretch => Strings.Stretch,
            _ => Strings.AspectFill
        };
        /// <summary>
        /// Sets only the main player's mode and saves it under the orientation the page currently
        /// has.
        /// </summary>
        public void SetScaleMode(ScaleMode scaleMode)
        {
            rtspPlayer.ScaleMode = scaleMode;
            if (PageOrientation == DisplayOrientation.Landscape)
                _settings.CameraScaleModeLandscape = scaleMode;
            else
                _settings.CameraScaleModePortrait = scaleMode;
        }
        /// <summary>
        /// Backed by BindingContext, so the getter returns null when the context is not a
        /// MainPageViewModel. The setter skips values equal to the current one and raises
        /// PropertyChanged under this property's name.
        /// </summary>
        public MainPageViewModel ViewModel
        {
            get => BindingContext as MainPageViewModel;
            set
            {
                if (object.Equals(ViewModel, value))
                    return;
                BindingContext = value;
                OnPropertyChanged();
            }
        }
    }
}
