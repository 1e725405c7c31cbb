/*
 * Runs the full-screen landscape dive screen: it plays the drone's RTSP video on a TextureView,
 * lays instrument overlays over it, and turns on-screen thumbsticks, sliders, buttons, taps,
 * pinches and gamepad buttons into calls on DroneDivingViewModel and the touch game controller.
 * OnCreate finds the views, wires the input streams and binds five view properties to view-model
 * interactions. From then on, the view model drives the screen through those interactions, and
 * messenger messages update tilt visibility, video scaling, mission-bar and sensor-bar margins,
 * and the multibeam sonar. One layout choice, thumbstick or game controller, is shared by button
 * visibility, instrument positions and the sonar layout, and is recomputed on window focus, single
 * tap and multibeam-driver changes. Video starts only once both the surface texture and an RTSP
 * URI exist, and a 3500 ms timer hands a stalled start back to the camera view model.
 */
using Android.Animation;
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.Net.Wifi;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Core.View;
using Velvivik.App.Droid.Utils;
using Velvivik.App.Droid.Views;
using Velvivik.App.Droid.Views.Drone.Instruments;
using Velvivik.App.Droid.Views.Drone.Instruments.Depth;
using Velvivik.App.Droid.Views.Drone.Instruments.Heading;
using Velvivik.App.Droid.Views.Drone.Instruments.Tilt;
using Velvivik.App.Messages;
using Velvivik.App.Models;
using Velvivik.App.Services;
using Velvivik.App.Services.Mission;
using Velvivik.App.Utils;
using Velvivik.App.ViewModels;
using Velvivik.App.ViewModels.DiveMenu;
using Velvivik.App.ViewModels.Navigation;
using Velvivik.App.Views;
using Velvivik.App.Views.Partial.Drone;
using Velvivik.Protocol;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using CO.Garrotec.Surge.Client;
using CO.Garrotec.Surge.Player;
using Microsoft.Extensions.Logging;
using MvvmCross;
using MvvmCross.Base;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.Views;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.Plugin.Color.Platforms.Android;
using MvvmCross.ViewModels;
using System;
using System.Reactive.Linq;
using System.Timers;
using Xamarin.Essentials;
using Xamarin.Forms.Platform.Android;
using AlertDialog = AndroidX.AppCompat.App.AlertDialog;
using LayoutRules = Android.Widget.LayoutRules;
using SurfaceTextureListener = Android.Views.TextureView.ISurfaceTextureListener;

namespace Velvivik.App.Droid;
using Protocol = Velvivik.Protocol;

[MvxActivityPresentationAttribute]
[Activity(Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.Landscape, ResizeableActivity = true)]
public class DroneDivingView : GameControllerBaseActivity<DroneDivingViewModel>, SurfaceTextureListener, IRecipient<SwitchCameraScalingMessage>, IRecipient<CurrentDroneChangedMessage>, IRecipient<NotificationVisibleMessage>, IRecipient<MissionStateChangedMessage>, IRecipient<ProtocolMessage<Protocol.Protobuf.MultibeamPingTel>>, IRecipient<ProtocolMessage<Protocol.Protobuf.MultibeamDiscoveryTel>>, IRecipient<MultibeamDriverActiveMessage>
{
    /// <summary>
    /// Shared duration in milliseconds for every fade, slide and scale animation here and for the
    /// root layout's Changing transition, so overlays and the sonar view move in step.
    /// </summary>
    private const int AnimDuration = 200;
    /// <summary>
    /// Starts as Normal, so a first bound value of Normal hits the equality guard in the setter and
    /// runs no animation.
    /// </summary>
    private InstrumentsLayoutMode instrumentsLayoutMode = InstrumentsLayoutMode.Normal;

    private IMessenger messenger;
    /// <summary>
    /// Receives thumbstick, tilt and pinch input; OnDestroy sets it to null, and the null checks in
    /// the thumbstick handlers then drop any late events.
    /// </summary>
    private ITouchGameController touchController;
    private Acr.UserDialogs.IUserDialogs userDialogs;
    private IAdaptiveBitrateService adaptiveStreaming;
    /// <summary>
    /// Non-null only between CreateSurge and DestroySurge; Receive(SwitchCameraScalingMessage)
    /// checks it before applying a new scale.
    /// </summary>
    private SurgeRtspPlayer player;
    private SurgeDelegate surgeDelegate;

    private TextureView textureView;
    private CurvedSliderView boostSliderView;
    private CurvedSliderView lightSliderView;
    private ThumbstickView thumbstickLeft;
    private ThumbstickView thumbstickRight;
    private TiltThumbstickView tiltThumbstick;
    private TiltIndicatorView tiltIndicator;
    private MultibeamSonarView multibeamSonarView;

    private RelativeLayout droneDivingRootLayout;
    private LinearLayout depthNumberContainer;
    private LinearLayout titleContainer;
    private LinearLayout headingNumberContainer;
    private LinearLayout wifiStatusBarContainer;
    private RecordTimeView recordTimeView;
    private RecordTimeView multibeamRecordTimeView;
    private DepthBarView depthView;
    private HeadingBarView headingView;
    private DroneStatusBarView statusBarView;
    private DroneButtonsLayout droneButtonLayout;
    private GestureDetectorCompat gestureDetector;
    private EventGestureListener gestureEventListener;
    private ScaleGestureDetector scaleGestureDetector;

    private ImageButton droneStatusButton;
    private ImageButton stillImageButton;
    private ImageButton multibeamRecordButton;
    private ImageButton cameraImageButton;
    private ImageButton headingButton;
    private ImageButton depthButton;
    private ImageButton lightButton;
    private MvxFrameControl droneStatusView;
    private FrameLayout missionStatusBarFrame;
    private LinearLayout notificationContainer;
    private AttitudeView attitudeView;

    /// <summary>
    /// Kept so UpdateControllerMode and ToggleStatusView can cancel a running slide before starting
    /// the opposite one; a quick second toggle would otherwise finish on the stale target.
    /// </summary>
    private ViewPropertyAnimator droneStatusAnim;
    private ViewPropertyAnimator depthAnim;
    private ViewPropertyAnimator depthNumberAnim;
    private ViewPropertyAnimator titleAnim;

    /// <summary>
    /// Rx subscriptions to view events created in OnCreate; disposing them in OnDestroy detaches
    /// the handlers from the views.
    /// </summary>
    private IDisposable thumbstickLeftSub;
    private IDisposable thumbstickRightSub;
    private IDisposable tiltThumbstickSub;
    private IDisposable cameraButtonSub;
    private IDisposable multibeamRecordButtonSub;
    private IDisposable stillButtonSub;
    private IDisposable depthModeButtonSub;
    private IDisposable headingModeButtonSub;
    private IDisposable lightModeButtonSub;
    private IDisposable showDivingMenuButtonSub;
    private IDisposable statusButtonSub;
    private IDisposable toggleStatusSubscription;
    private IMvxInteraction<bool> toggleStatusViewInteraction;
    private IDisposable showWarningSubscription;
    private IMvxInteraction<Warning> showWarningInteraction;
    private IMvxInteraction startStreamInteraction;
    private IMvxInteraction stopStreamInteraction;

    /// <summary>
    /// The lock is created and acquired in OnStart and released in OnStop, so it is held only while
    /// the activity is visible.
    /// </summary>
    private WifiManager wifiManager;
    private WifiManager.WifiLock wifiLock;

    /// <summary>
    /// Watchdog for stream start: created stopped in CreateSurge, started after InitiatePlaybackOf,
    /// and stopped by a success code, the stream-started event or its own first expiry.
    /// </summary>
    private System.Timers.Timer surgePlaybackStartedTimer;
    /// <summary>
    /// StartPlayback refuses to run until this is true, because the player is handed textureView as
    /// its output.
    /// </summary>
    private bool surfaceTextureAvailable;

    /// <summary>
    /// Bound to the view model's interaction; each request shows or hides the drone status panel
    /// through ToggleStatusView.
    /// </summary>
    public IMvxInteraction<bool> ToggleStatusViewInteraction
    {
        get => toggleStatusViewInteraction;
        set
        {
            // The previous subscription is dropped first, so a rebinding never leaves two handlers
            // calling ToggleStatusView for one request.
            toggleStatusSubscription?.Dispose();
            toggleStatusViewInteraction = value;
            toggleStatusSubscription = Observable.FromEventPattern<MvxValueEventArgs<bool>>(
                    h => toggleStatusViewInteraction.Requested += h, h => toggleStatusViewInteraction.Requested -= h)
                .Subscribe(e => ToggleStatusView(e.EventArgs.Value));
        }
    }

    /// <summary>
    /// Bound the same way as ToggleStatusViewInteraction; each request raises a red toast through
    /// ShowWarning.
    /// </summary>
    public IMvxInteraction<Warning> ShowWarningInteraction
    {
        get => showWarningInteraction;
        set
        {
            showWarningSubscription?.Dispose();
            showWarningInteraction = value;
            showWarningSubscription = Observable.FromEventPattern<MvxValueEventArgs<Warning>>(
                    h => showWarningInteraction.Requested += h, h => showWarningInteraction.Requested -= h)
                .Subscribe(e => ShowWarning(e.EventArgs.Value));
        }
    }

    /// <summary>
    /// Attached with a plain event handler rather than Rx; the old interaction is detached before
    /// the swap, and a null value just leaves nothing attached.
    /// </summary>
    public IMvxInteraction StartStreamInteraction
    {
        get => startStreamInteraction;
        set
        {
            if (startStreamInteraction != null)
                startStreamInteraction.Requested -= OnStartStreamInteraction;

            startStreamInteraction = value;

            if (startStreamInteraction != null)
                startStreamInteraction.Requested += OnStartStreamInteraction;
        }
    }

    public IMvxInteraction StopStreamInteraction
    {
        get => stopStreamInteraction;
        set
        {
            if (stopStreamInteraction != null)
                stopStreamInteraction.Requested -= OnStopStreamInteraction;

            stopStreamInteraction = value;

            if (stopStreamInteraction != null)
                stopStreamInteraction.Requested += OnStopStreamInteraction;
        }
    }

    /// <summary>
    /// Mirrors the view model's LayoutMode. ThumbstickVideo fades out every overlay so only the
    /// video remains; any other value fades them back in. In both cases the sonar layout is
    /// recomputed afterwards.
    /// </summary>
    public InstrumentsLayoutMode InstrumentsLayoutMode
    {
        get => instrumentsLayoutMode;
        set
        {
            // Returns early when the value is the same, so a binding that pushes an unchanged
            // value starts no animation.
            if (instrumentsLayoutMode == value)
            {
                return;
            }

            Log.Trace($"Change InstrumentsLayoutMode from {instrumentsLayoutMode} to {value}");
            instrumentsLayoutMode = value;

            if (instrumentsLayoutMode == InstrumentsLayoutMode.ThumbstickVideo)
            {
                // Thumbstick input is turned off only in the end action, so the controls keep
                // working during the 200 ms fade and stop once they can no longer be seen.
                thumbstickRight.Animate().Alpha(0).SetDuration(AnimDuration)
                    .WithEndAction(new Java.Lang.Runnable(() => { thumbstickRight.ThumbstickInputEnabled = false; }));
                thumbstickLeft.Animate().Alpha(0).SetDuration(AnimDuration)
                    .WithEndAction(new Java.Lang.Runnable(() => { thumbstickLeft.ThumbstickInputEnabled = false; }));
                tiltThumbstick.Animate().Alpha(0).SetDuration(AnimDuration).WithEndAction(new Java.Lang.Runnable(() =>
                {
                    tiltThumbstick.ThumbstickInputEnabled = false;
                }));
                // The sliders become Invisible, not Gone, after the fade, so they keep their space
                // in the RelativeLayout and the views placed against them do not move.
                lightSliderView.Animate().Alpha(0).SetDuration(AnimDuration)
                    .WithEndAction(new Java.Lang.Runnable(() => { lightSliderView.Visibility = ViewStates.Invisible; }));
                boostSliderView.Animate().Alpha(0).SetDuration(AnimDuration).WithEndAction(new Java.Lang.Runnable(
                    () => { boostSliderView.Visibility = ViewStates.Invisible; }));
                // The sonar view exists only when the multibeam feature was available in OnCreate,
                // hence the null-conditional; its updates pause once it has faded.
                multibeamSonarView?.Animate().Alpha(0).SetDuration(AnimDuration).WithEndAction(
                    new Java.Lang.Runnable(() => { multibeamSonarView.PauseSonarUpdate = true; }));
                depthView.Animate().Alpha(0).SetDuration(AnimDuration);
                headingView.Animate().Alpha(0).SetDuration(AnimDuration);
                statusBarView.Animate().Alpha(0).SetDuration(AnimDuration);
                wifiStatusBarContainer.Animate().Alpha(0).SetDuration(AnimDuration);
                droneButtonLayout.Animate().Alpha(0).SetDuration(AnimDuration);
                depthNumberContainer.Animate().Alpha(0).SetDuration(AnimDuration);
                // Visibility is set at once, so the depth numbers and title disappear straight
                // away instead of fading over 200 ms.
                depthNumberContainer.Visibility = ViewStates.Invisible;
                titleContainer.Animate().Alpha(0).SetDuration(AnimDuration);
                titleContainer.Visibility = ViewStates.Invisible;
                headingNumberContainer.Animate().Alpha(0).SetDuration(AnimDuration);
                droneStatusButton.Animate().Alpha(0).SetDuration(AnimDuration);
                recordTimeView.Animate().Alpha(0).SetDuration(AnimDuration);
                multibeamRecordTimeView.Animate().Alpha(0).SetDuration(AnimDuration);
                notificationContainer.Animate().Alpha(0).SetDuration(AnimDuration);
                attitudeView.Animate().Alpha(0).SetDuration(AnimDuration);
                missionStatusBarFrame.Animate().Alpha(0).SetDuration(AnimDuration);
            }
            else
            {
                // Input is enabled again only when the fade-in completes, which is the reverse of
                // the fade-out order.
                thumbstickRight.Animate().Alpha(1).SetDuration(AnimDuration).WithEndAction(
                    new Java.Lang.Runnable(() => { thumbstickRight.ThumbstickInputEnabled = true; }));
                thumbstickLeft.Animate().Alpha(1).SetDuration(AnimDuration).WithEndAction(
                    new Java.Lang.Runnable(() => { thumbstickLeft.ThumbstickInputEnabled = true; }));
                tiltThumbstick.Animate().Alpha(1).SetDuration(AnimDuration)
                    .WithEndAction(new Java.Lang.Runnable(() => { tiltThumbstick.ThumbstickInputEnabled = true; }));
                multibeamSonarView?.Animate().Alpha(1).SetDuration(AnimDuration).WithEndAction(
                    new Java.Lang.Runnable(() => { multibeamSonarView.PauseSonarUpdate = false; }));
                // The sliders must be made Visible before their alpha animation, or the fade-in
                // would run on a view that is not drawn; they return to 0.6 alpha, not 1.
                lightSliderView.Visibility = ViewStates.Visible;
                lightSliderView.Animate().Alpha(0.6F).SetDuration(AnimDuration);
                boostSliderView.Visibility = ViewStates.Visible;
                boostSliderView.Animate().Alpha(0.6F).SetDuration(AnimDuration);
                depthView.Animate().Alpha(1F).SetDuration(AnimDuration);
                headingView.Animate().Alpha(1F).SetDuration(AnimDuration);
                statusBarView.Animate().Alpha(1F).SetDuration(AnimDuration);
                wifiStatusBarContainer.Animate().Alpha(1).SetDuration(AnimDuration);
                droneButtonLayout.Animate().Alpha(1F).SetDuration(AnimDuration);
                depthNumberContainer.Animate().Alpha(1F).SetDuration(AnimDuration);
                depthNumberContainer.Visibility = ViewStates.Visible;
                titleContainer.Animate().Alpha(1F).SetDuration(AnimDuration);
                titleContainer.Visibility = ViewStates.Visible;
                headingNumberContainer.Animate().Alpha(1F).SetDuration(AnimDuration);
                droneStatusButton.Animate().Alpha(1F).SetDuration(AnimDuration);
                recordTimeView.Animate().Alpha(1F).SetDuration(AnimDuration);
                notificationContainer.Animate().Alpha(1F).SetDuration(AnimDuration);
                attitudeView.Animate().Alpha(1f).SetDuration(AnimDuration);
                missionStatusBarFrame.Animate().Alpha(1f).SetDuration(AnimDuration);
                multibeamRecordTimeView.Animate().Alpha(1F).SetDuration(AnimDuration);
            }

            // Runs after either branch, so the sonar view's size and position follow the new mode.
            UpdateMultibeamViewLayout();
        }
    }

    /// <summary>
    /// Setup order matters here: views are looked up after SetContentView, input subscriptions need
    /// those views, and the binding set is applied only after the interaction setters have views to
    /// act on.
    /// </summary>
    protected override void OnCreate(Android.OS.Bundle bundle)
    {
        base.OnCreate(bundle);

        messenger = Mvx.IoCProvider.Resolve<IMessenger>();
        touchController = Mvx.IoCProvider.Resolve<ITouchGameController>();
        userDialogs = Mvx.IoCProvider.Resolve<Acr.UserDialogs.IUserDialogs>();

        // Clearing this instance's registrations before RegisterAll means a repeated OnCreate
        // cannot register it twice; RegisterAll subscribes it to every IRecipient<T> it
        // implements.
        messenger.UnregisterAll(this);
        messenger.RegisterAll(this);

        SetContentView(Resource.Layout.DroneDivingView);

        //Set the decor if fit the whole content view to get full screen
        if (Build.VERSION.SdkInt >= BuildVersionCodes.R)
        {
            // On API 30 and later, content draws edge to edge and the status and navigation bars
            // are hidden. A swipe shows them only briefly.
            Window.SetDecorFitsSystemWindows(false);
            var inset = Window.InsetsController;
            if (inset != null)
            {
                inset.Hide(WindowInsets.Type.StatusBars() | WindowInsets.Type.NavigationBars());
                inset.SystemBarsBehavior = (int)WindowInsetsControllerBehavior.ShowTransientBarsBySwipe;
            }
        }
        else
        {
            // On older versions, the same effect comes from OR-ing the fullscreen,
            // hide-navigation, immersive-sticky and layout-stable flags into the existing
            // SystemUiVisibility.
            var uiOptions = (int)Window.DecorView.SystemUiVisibility;
            uiOptions |= (int)SystemUiFlags.Fullscreen;
            uiOptions |= (int)SystemUiFlags.HideNavigation;
            uiOptions |= (int)SystemUiFlags.ImmersiveSticky;
            uiOptions |= (int)SystemUiFlags.LayoutStable;
            Window.DecorView.SystemUiVisibility = (StatusBarVisibility)uiOptions;
        }


        droneDivingRootLayout = FindViewById<RelativeLayout>(Resource.Id.droneDivingRootLayout);
        droneDivingRootLayout.SetBackgroundColor(Colors.DarkGray.ToNativeColor());

        // Only Changing transitions are animated on the root layout. OnStartTransition and
        // OnEndTransition use them to pause the sonar view while its bounds animate.
        var lt = new LayoutTransition();
        lt.EnableTransitionType(LayoutTransitionType.Changing);
        lt.SetDuration(LayoutTransitionType.Changing, AnimDuration);
        lt.StartTransition += OnStartTransition;
        lt.EndTransition += OnEndTransition;
        droneDivingRootLayout.LayoutTransition = lt;

        // This activity is the listener, so OnSurfaceTextureAvailable can start playback as soon
        // as the surface exists.
        textureView = FindViewById<TextureView>(Resource.Id.textureView);
        textureView.SurfaceTextureListener = this;

        // The sonar view is built in code, not inflated, and only when the connected drone offers
        // multibeam integration. Otherwise multibeamSonarView stays null for the life of the
        // activity.
        if (FeatureToggle.IsAvailableInConnectedDrone(Feature.MultibeamIntegration))
        {
            var sonarLayout = MultibeamSonarLayout.CreateInitialLayout(this);
            multibeamSonarView = new MultibeamSonarView(BaseContext);
            // The initial visibility comes from the view model's ShowSonarView. Later changes go
            // through ShowHideSonarView.
            multibeamSonarView.Visibility = ViewModel.InstrumentsViewModel.ShowSonarView
                ? ViewStates.Visible
                : ViewStates.Invisible;
            multibeamSonarView.ToggleView += ToggleMultibeamView;
            multibeamSonarView.LongPressView += OpenMultibeamSettings;
            multibeamSonarView.LayoutParameters = sonarLayout;
            droneDivingRootLayout.AddView(multibeamSonarView);
        }

        // Arc from 240 spanning 60, ending at 300, with a 0 to 1 range. ResetBoost puts the thumb
        // at 0.5, the middle of that range.
        boostSliderView = FindViewById<CurvedSliderView>(Resource.Id.boostSliderView);
        boostSliderView.SliderRadius = 94;
        boostSliderView.StartAngle = 240;
        boostSliderView.SweepAngle = 60;
        boostSliderView.Minimum = 0;
        boostSliderView.Maximum = 1;

        // Arc from 178 spanning 78, ending at 256, at radius 104 so it lies outside the boost arc
        // at radius 94.
        lightSliderView = FindViewById<CurvedSliderView>(Resource.Id.lightSliderView);
        lightSliderView.SliderRadius = 104;
        lightSliderView.StartAngle = 178;
        lightSliderView.SweepAngle = 78;
        lightSliderView.Minimum = 0;
        lightSliderView.Maximum = 1;

        // The event is subscribed by name through reflection. Every position update goes to the
        // touch controller as the left stick's X and Y.
        thumbstickLeft = FindViewById<ThumbstickView>(Resource.Id.thumbstickLeftView);
        thumbstickLeftSub = Observable.FromEventPattern<ThumbstickLocationChangeEventArgs>(thumbstickLeft,
            "LocationUpdated").Subscribe(e =>
        {
            // Events arriving after OnDestroy has cleared touchController are dropped here.
            if (touchController != null && e != null && e.EventArgs != null)
            {
                touchController.UpdateThumbstickPosition(ThumbstickType.Left, e.EventArgs.X, e.EventArgs.Y);
            }
        });

        thumbstickRight = FindViewById<ThumbstickView>(Resource.Id.thumbstickRightView);
        thumbstickRightSub = Observable.FromEventPattern<ThumbstickLocationChangeEventArgs>(thumbstickRight,
            "LocationUpdated").Subscribe(e =>
        {
            if (touchController != null && e != null && e.EventArgs != null)
            {
                touchController.UpdateThumbstickPosition(ThumbstickType.Right, e.EventArgs.X, e.EventArgs.Y);
            }
        });

        // The tilt thumbstick raises a single float, which is passed straight to
        // UpdateTiltPosition.
        tiltThumbstick = FindViewById<TiltThumbstickView>(Resource.Id.tiltThumbstickView);
        tiltThumbstickSub = Observable
            .FromEventPattern<float>(tiltThumbstick, "LocationUpdated")
            .Subscribe(e =>
            {
                touchController.UpdateTiltPosition(e.EventArgs);
            });

        tiltIndicator = FindViewById<TiltIndicatorView>(Resource.Id.tiltIndicatorView);
        // Called now that both tilt views have been found, since SetTiltVisibility sets the
        // visibility of both.
        SetTiltVisibility();

        depthView = FindViewById<DepthBarView>(Resource.Id.depthBarView);
        headingView = FindViewById<HeadingBarView>(Resource.Id.headingBarView);
        recordTimeView = FindViewById<RecordTimeView>(Resource.Id.recordTimeView);
        multibeamRecordTimeView = FindViewById<RecordTimeView>(Resource.Id.multibeamRecordTimerView);
        // Starts with auto hide/show off; UpdateControllerMode turns it on only in the thumbstick
        // layout.
        multibeamRecordTimeView.AutoHideShow = false;
        statusBarView = FindViewById<DroneStatusBarView>(Resource.Id.statusBarView);
        depthNumberContainer = FindViewById<LinearLayout>(Resource.Id.depthNumbers);
        titleContainer = FindViewById<LinearLayout>(Resource.Id.titleContainer);
        headingNumberContainer = FindViewById<LinearLayout>(Resource.Id.headingNumbers);
        droneButtonLayout = FindViewById<DroneButtonsLayout>(Resource.Id.droneButtonsLayout);
        wifiStatusBarContainer = FindViewById<LinearLayout>(Resource.Id.wifiStatusBarContainer);
        notificationContainer = FindViewById<LinearLayout>(Resource.Id.notificationContainer);
        attitudeView = FindViewById<AttitudeView>(Resource.Id.AttitudeView);
        missionStatusBarFrame = FindViewById<FrameLayout>(Resource.Id.missionStatusBarFrame);
        droneStatusButton = FindViewById<ImageButton>(Resource.Id.droneStatusButton);
        droneStatusView = FindViewById<MvxFrameControl>(Resource.Id.droneStatusView);
        // The initial state matches the end state of ToggleStatusView's hide animation: Gone, 64
        // dp to the left, transparent. The first show therefore slides in from the same place.
        droneStatusView.Visibility = ViewStates.Gone;
        droneStatusView.TranslationX = -ContextExtension.DpToPixelsInt(this, 64);
        droneStatusView.Alpha = 0;
        // Raised above its siblings so the panel draws over the video and the other overlays.
        droneStatusView.BringToFront();

        stillImageButton = FindViewById<ImageButton>(Resource.Id.stillImageButton);
        // Each on-screen button runs the same view-model action as its gamepad twin in
        // OnButtonChanged and then bounces; the async commands are not awaited.
        stillButtonSub = Observable
            .FromEventPattern(stillImageButton, "Click")
            .Subscribe(_ =>
            {
                ViewModel.InstrumentsViewModel.CameraRecordViewModel.CaptureStillImageCommand.ExecuteAsync();
                HapticFeedback.Perform(HapticFeedbackType.Click);
                BounceButtonAnimation(stillImageButton, true);
            });

        multibeamRecordButton = FindViewById<ImageButton>(Resource.Id.multibeamRecordButton);
        multibeamRecordButtonSub = Observable
            .FromEventPattern(multibeamRecordButton, "Click")
            .Subscribe(_ =>
            {
                ViewModel.InstrumentsViewModel.CameraRecordViewModel.ToggleMultibeamRecordingCommand.Execute();
                BounceButtonAnimation(multibeamRecordButton, true);
            });

        cameraImageButton = FindViewById<ImageButton>(Resource.Id.cameraImageButton);
        cameraButtonSub = Observable
            .FromEventPattern(cameraImageButton, "Click")
            .Subscribe(_ =>
            {
                // Whether the record timer shows the overlay icon is read from settings at every
                // toggle, so a settings change applies to the next recording.
                recordTimeView.IncludeOverlayIcon = Settings.EnableVideoOverlay;
                ViewModel.InstrumentsViewModel.CameraRecordViewModel.ToggleRecordingCommand.ExecuteAsync();
                BounceButtonAnimation(cameraImageButton, true);
            });

        depthButton = FindViewById<ImageButton>(Resource.Id.depthImageButton);
        depthModeButtonSub = Observable
            .FromEventPattern(depthButton, "Click")
            .Subscribe(_ =>
            {
                ViewModel.InstrumentsViewModel.ToggleDepthMode();
                BounceButtonAnimation(depthButton, true);
            });

        headingButton = FindViewById<ImageButton>(Resource.Id.headingImageButton);
        headingModeButtonSub = Observable
            .FromEventPattern(headingButton, "Click")
            .Subscribe(_ =>
            {
                ViewModel.InstrumentsViewModel.ToggleHeadingMode();
                BounceButtonAnimation(headingButton, true);
            });

        lightButton = FindViewById<ImageButton>(Resource.Id.lightImageButton);
        lightModeButtonSub = Observable
            .FromEventPattern(lightButton, "Click")
            .Subscribe(_ =>
            {
                ViewModel.InstrumentsViewModel.ToggleLightMode();
                BounceButtonAnimation(lightButton, true);
            });

        // The settings button opens or closes the dive menu fragment through ToggleDivingMenu.
        showDivingMenuButtonSub = Observable.FromEventPattern(
                FindViewById<ImageButton>(Resource.Id.divingSettingsButton), "Click")
            .Subscribe(_ =>
            {
                HapticFeedback.Perform(HapticFeedbackType.Click);
                ToggleDivingMenu();
            });

        // Here the status button only gives haptic feedback; its own Click handler does nothing
        // else.
        statusButtonSub = Observable
            .FromEventPattern(FindViewById<ImageButton>(Resource.Id.droneStatusButton), "Click")
            .Subscribe(_ => { HapticFeedback.Perform(HapticFeedbackType.Click); });
        
        adaptiveStreaming = Mvx.IoCProvider.Resolve<IAdaptiveBitrateService>();
        gestureEventListener = new EventGestureListener();
        // Handles single and double taps. Long press is turned off, so a held finger does not fire
        // a long-press event.
        gestureDetector = new GestureDetectorCompat(BaseContext, gestureEventListener);
        gestureDetector.SetOnDoubleTapListener(gestureEventListener);
        gestureDetector.IsLongpressEnabled = false;
        // Pinch gestures go to a gripper listener built around the touch controller.
        scaleGestureDetector =
            new ScaleGestureDetector(BaseContext, new GripperScaleGestureListener(touchController));
        gestureEventListener.DoubleTapped += OnDoubleTap;
        gestureEventListener.SingleTapped += OnSingleTapConfirmed;
        // Binds the status and warning interactions, the layout mode and the two stream
        // interactions to the view model; each bound setter attaches its handler when the value
        // arrives.
        var set = this.CreateBindingSet<DroneDivingView, DroneDivingViewModel>();
        set.Bind(this).For(v => v.ToggleStatusViewInteraction)
            .To(vm => vm.InstrumentsViewModel.ToggleStatusViewInteraction);
        set.Bind(this).For(v => v.ShowWarningInteraction)
            .To(vm => vm.InstrumentsViewModel.ShowWarningInteraction);
        set.Bind(this).For(v => v.InstrumentsLayoutMode)
            .To(vm => vm.InstrumentsViewModel.LayoutMode);
        set.Bind(this).For(v => v.StartStreamInteraction).To(vm => vm.CameraViewModel.StartStreamInteraction);
        set.Bind(this).For(v => v.StopStreamInteraction).To(vm => vm.CameraViewModel.StopStreamInteraction);
        set.Apply();

        // System UI is hidden again after the views and bindings are set up; on older versions the
        // visibility is set to the plain Hidden value.
        if (Build.VERSION.SdkInt >= BuildVersionCodes.R)
        {
            Window.SetDecorFitsSystemWindows(false);
        }
        else
        {
            Window.DecorView.SystemUiVisibility =
                StatusBarVisibility.Hidden;
        }

        // Keeps the display awake for the whole dive, and adds the legacy fullscreen window flag
        // too.
        Window.AddFlags(WindowManagerFlags.KeepScreenOn);
        Window.AddFlags(WindowManagerFlags.Fullscreen);

        SetUpDroneStatusButton();

        // The sensor bar is a Xamarin.Forms page hosted as a fragment and bound to the sensor
        // readings view model; it is added only when SensorBarPage.AddSensorBar allows it.
        if (SensorBarPage.AddSensorBar())
        {
            var sensorBarPage = new SensorBarPage
            {
                BindingContext = ViewModel.InstrumentsViewModel.SensorReadingsViewModel
            };

            AddToFrame(Resource.Id.sensorBarFrame, sensorBarPage);
        }

        if (MissionStatusBarPage.AddStatusBar())
        {
            var missionStatusBar = new MissionStatusBarPage
            {
                BindingContext = Mvx.IoCProvider.IoCConstruct<MissionStatusBarViewModel>()
            };
            AddToFrame(Resource.Id.missionStatusBarFrame, missionStatusBar);

            // Sets the first margin from the telemetry state at creation time. Later changes
            // arrive as MissionStateChangedMessage.
            SetMissionStatusBarVisibility(missionStatusBar.ViewModel.MissionStatusTelemetry.State);
        }
    }

    /// <summary>
    /// Hides the mission bar by pushing it below the screen edge instead of changing its
    /// visibility. For example, Inactive gives a bottom margin of -22 dp, while Running or any
    /// other state gives 0.
    /// </summary>
    private void SetMissionStatusBarVisibility(Protocol.Protobuf.MissionState missionState)
    {
        var bottomMargin = missionState switch
        {
            Protocol.Protobuf.MissionState.Inactive => -22,
            Protocol.Protobuf.MissionState.Completed => -22,
            _ => 0
        };

        SetBottomMargin(Resource.Id.missionStatusBarFrame, bottomMargin);
    }

    /// <summary>
    /// Turns a Xamarin.Forms page into a support fragment and puts it in the given frame.
    /// </summary>
    private void AddToFrame(int frameId, Xamarin.Forms.ContentPage page)
    {
        var pageFragment = page
            .CreateSupportFragment(this);

        // Replace without a back-stack entry, so Back never removes a hosted bar and
        // ToggleDivingMenu's PopBackStackImmediate finds only its own menu.
        SupportFragmentManager
            .BeginTransaction()
            .Replace(frameId, pageFragment)
            .DisallowAddToBackStack()
            .Commit();
    }

    /// <summary>
    /// Tears down in roughly reverse order of OnCreate: messenger, interaction subscriptions,
    /// gesture detectors, view event subscriptions, animators, services and sonar events, then the
    /// video player last.
    /// </summary>
    protected override void OnDestroy()
    {
        Log.Trace("Destroying DroneDivingView");
        base.OnDestroy();
        // Unregistering stops messages that would otherwise reach the views of a destroyed
        // activity.
        messenger.UnregisterAll(this);

        showWarningSubscription?.Dispose();
        toggleStatusSubscription?.Dispose();

        if (gestureEventListener != null)
        {
            gestureEventListener.DoubleTapped -= OnDoubleTap;
            gestureEventListener.SingleTapped -= OnSingleTapConfirmed;
            gestureEventListener.Dispose();
        }

        gestureDetector?.Dispose();
        scaleGestureDetector?.Dispose();

        thumbstickLeftSub?.Dispose();
        thumbstickRightSub?.Dispose();
        tiltThumbstickSub?.Dispose();
        stillButtonSub?.Dispose();
        multibeamRecordButtonSub?.Dispose();
        cameraButtonSub?.Dispose();
        depthModeButtonSub?.Dispose();
        headingModeButtonSub?.Dispose();
        lightModeButtonSub?.Dispose();
        showDivingMenuButtonSub?.Dispose();
        statusButtonSub?.Dispose();

        depthAnim?.Dispose();
        depthNumberAnim?.Dispose();
        titleAnim?.Dispose();
 
        droneStatusAnim?.Dispose();
        stillButtonSub?.Dispose();
        
        
        // Clearing these makes late thumbstick events see a null controller and stop at the guard
        // in their handlers.
        touchController = null;
        userDialogs = null;

        // Detaches the sonar view's events and settings hook before the reference is dropped.
        if (multibeamSonarView != null)
        {
            multibeamSonarView.ToggleView -= ToggleMultibeamView;
            multibeamSonarView.LongPressView -= OpenMultibeamSettings;
            multibeamSonarView.RemoveSettingsEvent();
            multibeamSonarView = null;
        }
        // Stops and disposes the player, its watchdog timer and its delegate.
        DestroySurge();
    }

    /// <summary>
    /// Does nothing when no FrameLayout has that id. Otherwise it converts the dp value to pixels
    /// and writes it as the bottom margin.
    /// </summary>
    private void SetBottomMargin(int resourceId, int newBottomMargin)
    {
        var frameLayout = FindViewById<FrameLayout>(resourceId);
        if (frameLayout == null)
        {
            return;
        }

        // The cast assumes the frame's parent gives it margin-capable layout parameters.
        var layoutParams = (ViewGroup.MarginLayoutParams)frameLayout.LayoutParameters;
        var newBottomMarginPixels = ContextExtension.DpToPixelsInt(this, newBottomMargin);
        // Left, top and right are set to 0 as well, so any other margins on the frame are
        // replaced.
        layoutParams.SetMargins(0, 0, 0, newBottomMarginPixels);
    }

    /// <summary>
    /// Modifier state is copied on every button event, pressed or released. A gamepad press runs
    /// the action of its on-screen twin and bounces the twin.
    /// </summary>
    protected override void OnButtonChanged(ButtonChangeEventArgs args)
    {
        // Copied before the switch, so the recording view model sees the current modifier state
        // even on releases and on buttons this method ignores.
        ViewModel.InstrumentsViewModel.CameraRecordViewModel.LeftModifierPressed = PhysicalGameController.LeftModifierPressed;
        ViewModel.InstrumentsViewModel.CameraRecordViewModel.RightModifierPressed = PhysicalGameController.RightModifierPressed;

        // Only presses act; a release of these buttons, or any other button, changes nothing
        // beyond the modifier state above.
        switch (args.Button)
        {
            case ButtonType.HandTriggerRight:
                if (args.Pressed)
                {
                    recordTimeView.IncludeOverlayIcon = Settings.EnableVideoOverlay;
                    ViewModel.InstrumentsViewModel.CameraRecordViewModel.ToggleRecordingCommand.ExecuteAsync();
                    // The gamepad path bounces without haptic feedback, because the default
                    // performHaptic is false.
                    BounceButtonAnimation(cameraImageButton);
                }

                break;
            case ButtonType.ButtonNorth:
                if (args.Pressed)
                {
                    ViewModel.InstrumentsViewModel.ToggleDepthMode();
                    BounceButtonAnimation(depthButton);
                }

                break;
            case ButtonType.ButtonWest:
                if (args.Pressed)
                {
                    ViewModel.InstrumentsViewModel.ToggleHeadingMode();
                    BounceButtonAnimation(headingButton);
                }

                break;
            case ButtonType.ButtonEast:
                if (args.Pressed)
                {
                    ViewModel.InstrumentsViewModel.ToggleLightMode();
                    BounceButtonAnimation(lightButton);
                }

                break;
        }
    }

    /// <summary>
    /// Marks the warning as dismissed and displayed before showing it, then shows it as a red
    /// toast.
    /// </summary>
    private void ShowWarning(Warning warning)
    {
        warning.IsDismissed = true;
        warning.IsDisplayed = true;

        var toast = new Acr.UserDialogs.ToastConfig(warning.Message) { BackgroundColor = Colors.Red };
        try
        {
            // A failing toast is logged, not rethrown, so a display error cannot break the
            // interaction handler that called this.
            userDialogs.Toast(toast);
        }
        catch (Exception e)
        {
            Log?.ErrorException("Error displaying toast", e);
        }
    }

    /// <summary>
    /// Tilt controls show in demo mode or when the connected drone supports tilt control; otherwise
    /// they are Gone and free their layout space.
    /// </summary>
    private void SetTiltVisibility()
    {
        var tiltVisibility = Settings.UseDemoMode || FeatureToggle.IsAvailableInConnectedDrone(Feature.TiltControl)
            ? ViewStates.Visible
            : ViewStates.Gone;

        // The decision is made on the calling thread, and the view updates are posted to the main
        // thread, where Android views must be changed; Receive(CurrentDroneChangedMessage) also
        // calls this.
        MainThread.BeginInvokeOnMainThread(() =>
        {
            tiltIndicator.Visibility = tiltVisibility;
            tiltThumbstick.Visibility = tiltVisibility;
        });
    }

    /// <summary>
    /// A true argument slides the panel 64 dp left and fades it, sets it Gone when the animation
    /// ends, and shows the closed icon. False makes it Visible first and slides it back to 0 at
    /// full opacity.
    /// </summary>
    private void ToggleStatusView(bool visible)
    {
        // Cancelling first matters: an unfinished hide would otherwise run its end action and set
        // the panel Gone in the middle of a show.
        droneStatusAnim?.Cancel();
        if (visible)
        {
            var hideViewAction = new Java.Lang.Runnable(() => { droneStatusView.Visibility = ViewStates.Gone; });
            droneStatusButton.SetImageDrawable(GetDrawable(Resource.Drawable.ic_drone_status_closed));
            droneStatusAnim = droneStatusView
                .Animate()
                .TranslationX(-ContextExtension.DpToPixelsInt(this, 64))
                .Alpha(0)
                .SetDuration(AnimDuration)
                .WithEndAction(hideViewAction);
        }
        else
        {
            droneStatusButton.SetImageDrawable(GetDrawable(Resource.Drawable.ic_drone_status_open));
            // The panel must be Visible before it animates in, because the hide leaves it Gone.
            droneStatusView.Visibility = ViewStates.Visible;
            droneStatusAnim = droneStatusView
                .Animate()
                .TranslationX(0)
                .Alpha(1)
                .SetDuration(AnimDuration);
        }
    }

    /// <summary>
    /// Grows the button to 1.3 times its size in 50 ms and shrinks it back to 1 in another 50 ms,
    /// so a bounce lasts about 100 ms.
    /// </summary>
    private static void BounceButtonAnimation(ImageButton button, bool performHaptic = false)
    {
        if (performHaptic)
        {
            HapticFeedback.Perform(HapticFeedbackType.Click);
        }

        button.Animate().ScaleX(1.3F).ScaleY(1.3F).SetDuration(50).WithEndAction(new Java.Lang.Runnable(() =>
        {
            button.Animate().ScaleX(1).ScaleY(1).SetDuration(50);
        }));
    }

    /// <summary>
    /// Each OnStart creates and acquires a fresh Wi-Fi lock for the video link, and OnStop releases
    /// it.
    /// </summary>
    protected override void OnStart()
    {
        base.OnStart();
        wifiManager = (WifiManager)GetSystemService(WifiService);
        // On API 29 and later the lock asks for low-latency Wi-Fi; on older versions it uses the
        // high-performance mode.
        wifiLock = wifiManager.CreateWifiLock(Build.VERSION.SdkInt >= BuildVersionCodes.Q ? Android.Net.WifiMode.FullLowLatency : Android.Net.WifiMode.FullHighPerf, "VelvivikAppDiving");
        wifiLock.Acquire();

        // Demo mode replaces the root background with a striped drawable, so a demo session looks
        // different from a live dive.
        if (Settings.UseDemoMode)
        {
            FindViewById(Resource.Id.droneDivingRootLayout).Background =
                GetDrawable(Resource.Drawable.DemoModeStripes);
        }
    }

    protected override void OnStop()
    {
        base.OnStop();

        // Returns when OnStart never got as far as creating the lock.
        if (wifiManager == null || wifiLock == null)
        {
            return;
        }

        wifiLock.Release();
        wifiLock.Dispose();
    }

    /// <summary>
    /// Gaining focus picks the layout from whether a physical controller is connected, then applies
    /// it; losing focus changes nothing.
    /// </summary>
    public override void OnWindowFocusChanged(bool hasFocus)
    {
        base.OnWindowFocusChanged(hasFocus);

        if (!hasFocus)
        {
            return;
        }

        var newLayout = PhysicalGameController.IsConnected
            ? DroneButtonsLayout.ButtonLayoutMode.GameController
            : DroneButtonsLayout.ButtonLayoutMode.Thumbstick;

        UpdateButtonVisibility(newLayout);
        UpdateControllerMode(newLayout);
        // Runs after UpdateControllerMode, so the view model it is given already holds the new
        // ControllerMode.
        UpdateMultibeamViewLayout();
    }

    public override bool DispatchKeyEvent(KeyEvent e)
    {
        return base.DispatchKeyEvent(e);
    }

    /// <summary>
    /// Applies the current settings value, not a value from the message, and only while a player
    /// exists; the next CreateSurge reads the same setting.
    /// </summary>
    public void Receive(SwitchCameraScalingMessage message)
    {
        if (player != null)
        {
            player.VideoScale = GetVideoScale(Settings.CameraScaleMode);
        }
    }

    public void Receive(CurrentDroneChangedMessage message)
    {
        SetTiltVisibility();
    }

    /// <summary>
    /// The sensor bar's bottom margin is 10 dp while a notification is visible and 40 dp otherwise.
    /// </summary>
    public void Receive(NotificationVisibleMessage message)
    {
        SetBottomMargin(Resource.Id.sensorBarFrame, message.Visible ? 10 : 40);
    }

    public void Receive(MissionStateChangedMessage message)
    {
        SetMissionStatusBarVisibility(message.NewState);
    }

    /// <summary>
    /// The ping is handed to the sonar view on the main thread; the null check runs there, since
    /// the view may have been cleared by then.
    /// </summary>
    public void Receive(ProtocolMessage<Protocol.Protobuf.MultibeamPingTel> message)
    {
        MainThread.BeginInvokeOnMainThread(() =>
        {
            if (multibeamSonarView != null)
            {
                multibeamSonarView.MultibeamPing = message.Payload.Ping;
            }
        });
    }

    /// <summary>
    /// A discovery report only triggers a fresh show/hide decision from the view model, on the main
    /// thread.
    /// </summary>
    public void Receive(ProtocolMessage<Protocol.Protobuf.MultibeamDiscoveryTel> message)
    {
        MainThread.BeginInvokeOnMainThread(ShowHideSonarView);
    }

    /// <summary>
    /// Starts playback only when the camera view model has an RTSP URI. Otherwise the request is
    /// ignored, and OnSurfaceTextureAvailable can start it later.
    /// </summary>
    private void OnStartStreamInteraction(object sender, EventArgs e)
    {
        Log?.Info("OnStartStreamInteraction");
        if (ViewModel.CameraViewModel != null && ViewModel.CameraViewModel.RtspUri != null)
        {
            StartPlayback(ViewModel.CameraViewModel.RtspUri.AbsoluteUri);
        }
    }

    private void OnStopStreamInteraction(object sender, EventArgs e)
    {
        Log?.Info("OnStopStreamInteraction");
        DestroySurge();
    }

    /// <summary>
    /// Needs the surface texture first, so playback starts from whichever of the stream interaction
    /// or the surface callback comes last. Demo mode never starts a stream.
    /// </summary>
    private void StartPlayback(string url)
    {
        if (Settings.UseDemoMode)
        {
            Log?.Info("In demo mode, not starting stream");
            return;
        }

        if (!surfaceTextureAvailable)
        {
            Log?.Warn("SurfaceTextureAvailable not called yet");
            return;
        }

        try
        {
            Log?.Trace("StartPlayback from " + url);
            // Any previous player, timer and delegate are torn down before new ones are built, so
            // a restart never leaves two players drawing on the same TextureView.
            DestroySurge();
            CreateSurge();
            adaptiveStreaming.ResetCounter();
            // The bitrate counter is reset for the new stream, and the Wi-Fi frequency check runs
            // without being awaited.
            adaptiveStreaming.CheckWiFiFrequency().FireAndForgetSafeAsync();

            // OnRtspError receives the result code of the start attempt; only a success code stops
            // the watchdog.
            player.InitiatePlaybackOf(url, "master", "munida",
                OnRtspError);
            // Started after InitiatePlaybackOf, so the 3500 ms window covers the attempt to start
            // the stream.
            surgePlaybackStartedTimer.Start();
        }
        catch (Exception e)
        {
            Log?.ErrorException("Error starting playback", e);
        }
    }

    /// <summary>
    /// Success stops the watchdog. Any other code is only logged, and the timer keeps running, so a
    /// failed start still reaches the timeout path after 3500 ms.
    /// </summary>
    private void OnRtspError(RtspErrorCode errorCode)
    {
        if (errorCode == RtspErrorCode.Success)
        {
            surgePlaybackStartedTimer.Stop();
            return;
        }
        Log?.Error($"Error in InitiatePlaybackOf, code: {errorCode}");
    }

    /// <summary>
    /// Builds a new delegate, watchdog and player for each playback attempt. The timer is created
    /// stopped; StartPlayback starts it.
    /// </summary>
    private void CreateSurge()
    {
        surgeDelegate = new SurgeDelegate();
        // A timeout, a failure to initiate and a failure to start all lead to the same view-model
        // timeout handler.
        surgeDelegate.PlayerDidTimeout += RtspPlayerDidTimeout;
        surgeDelegate.StreamFailedToInitiateEvent += RtspPlayerDidTimeout;
        surgeDelegate.StreamFailedToStartEvent += RtspPlayerDidTimeout;
        surgeDelegate.StreamStartedEvent += RtspPlayerStreamStarted;

        surgePlaybackStartedTimer = new System.Timers.Timer();
        surgePlaybackStartedTimer.Interval = 3500;
        surgePlaybackStartedTimer.Elapsed += SurgePlaybackStartedTimerElapsed;

        // Buffers packets with a delay of 50, turns interleaved transport off, draws on
        // textureView, and takes its scale from the current camera scale setting.
        player = new SurgeRtspPlayer
        {
            PacketBufferDelay = 50,
            InterleavedTransport = false,
            Delegate = surgeDelegate,
            VideoScale = GetVideoScale(Settings.CameraScaleMode),
            PlayerView = textureView
        };

        player.SetDiagnosticsDelegate(Mvx.IoCProvider.IoCConstruct<SurgeDiagnosticsLoggingDelegate>());
    }

    /// <summary>
    /// Can be called with nothing created. Each part is null-checked, and all references are
    /// cleared so the next CreateSurge starts fresh.
    /// </summary>
    private void DestroySurge()
    {
        // In demo mode the player is disposed without calling Stop first.
        if (!Settings.UseDemoMode)
        {
            player?.Stop();
        }

        player?.Dispose();
        player = null;

        // The Elapsed handler is removed before the timer is stopped and disposed.
        if (surgePlaybackStartedTimer != null)
        {
            surgePlaybackStartedTimer.Elapsed -= SurgePlaybackStartedTimerElapsed;
            surgePlaybackStartedTimer.Stop();
            surgePlaybackStartedTimer.Dispose();
            surgePlaybackStartedTimer = null;
        }

        // Removes the four handlers that CreateSurge attached, before the reference is dropped.
        if (surgeDelegate != null)
        {
            surgeDelegate.PlayerDidTimeout -= RtspPlayerDidTimeout;
            surgeDelegate.StreamFailedToInitiateEvent -= RtspPlayerDidTimeout;
            surgeDelegate.StreamFailedToStartEvent -= RtspPlayerDidTimeout;
            surgeDelegate.StreamStartedEvent -= RtspPlayerStreamStarted;

            surgeDelegate = null;
        }
    }

    /// <summary>
    /// System.Timers.Timer raises Elapsed on a thread-pool thread, not the UI thread. The timer is
    /// stopped here because it would otherwise keep firing every 3500 ms.
    /// </summary>
    private void SurgePlaybackStartedTimerElapsed(object sender, ElapsedEventArgs e)
    {
        Log?.Warn(
            $"Surge Playback did not start in {surgePlaybackStartedTimer.Interval}ms, restarting video stream");
        surgePlaybackStartedTimer.Stop();

        // Recovery goes to the camera view model through the same path as a player timeout,
        // without being awaited.
        ViewModel.CameraViewModel.OnRtspPlaybackTimeout()
             .FireAndForgetSafeAsync();
    }

    /// <summary>
    /// The stream has started, so the watchdog is no longer needed.
    /// </summary>
    private void RtspPlayerStreamStarted(object sender, EventArgs e)
    {
        surgePlaybackStartedTimer.Stop();
    }

    private void RtspPlayerDidTimeout(object sender, EventArgs e)
    {
        ViewModel.CameraViewModel.OnRtspPlaybackTimeout()
            .FireAndForgetSafeAsync();
    }

    /// <summary>
    /// Marks the surface ready and starts playback if a URI is already known. An ArgumentException
    /// during that start is logged and shown as an alert.
    /// </summary>
    public void OnSurfaceTextureAvailable(Android.Graphics.SurfaceTexture surface, int width, int height)
    {
        try
        {
            Log?.Debug("OnSurfaceTextureAvailable");
            surfaceTextureAvailable = true;

            if (ViewModel.CameraViewModel.RtspUri != null)
            {
                StartPlayback(ViewModel.CameraViewModel.RtspUri.AbsoluteUri);
            }
        }
        catch (ArgumentException e)
        {
            Log?.ErrorException("Error setting surface on Surge", e);

            userDialogs.Alert("Error starting video playback. Close this screen and try again.",
                "Error playback");
        }
    }

    /// <summary>
    /// Returning false tells the TextureView not to release the SurfaceTexture itself after this
    /// callback.
    /// </summary>
    public bool OnSurfaceTextureDestroyed(Android.Graphics.SurfaceTexture surface)
    {
        return false;
    }

    public void OnSurfaceTextureSizeChanged(Android.Graphics.SurfaceTexture surface, int width, int height)
    {
    }

    public void OnSurfaceTextureUpdated(Android.Graphics.SurfaceTexture surface)
    {
    }

    /// <summary>
    /// Down and Up go to the tap detector, pointer and move events go to the pinch detector, and
    /// Cancel goes to both so each can reset.
    /// </summary>
    public override bool OnTouchEvent(MotionEvent e)
    {
        switch (e.ActionMasked)
        {
            case MotionEventActions.Down:
                gestureDetector.OnTouchEvent(e);
                break;
            case MotionEventActions.PointerDown:
                scaleGestureDetector.OnTouchEvent(e);
                break;
            case MotionEventActions.Move:
                scaleGestureDetector.OnTouchEvent(e);
                break;
            case MotionEventActions.Up:
                gestureDetector.OnTouchEvent(e);
                break;
            case MotionEventActions.PointerUp:
                scaleGestureDetector.OnTouchEvent(e);
                break;
            case MotionEventActions.Cancel:
                gestureDetector.OnTouchEvent(e);
                scaleGestureDetector.OnTouchEvent(e);
                break;
        }

        // Always returns false, so the event is never reported as consumed.
        return false;
    }

    /// <summary>
    /// A single tap first closes an open status panel. Otherwise it switches between the thumbstick
    /// and game-controller layouts, the same three steps OnWindowFocusChanged runs.
    /// </summary>
    private void OnSingleTapConfirmed(object sender, MotionEvent e)
    {
        // If the status panel is open and its toggle command can run, the tap is used up closing
        // the panel and the layout stays as it is.
        if (ViewModel.InstrumentsViewModel.StatusViewVisible
            && ViewModel.InstrumentsViewModel.ToggleOpenStatusCommand.CanExecute())
        {
            ViewModel.InstrumentsViewModel.ToggleOpenStatusCommand.Execute();
            return;
        }

        var newLayout = droneButtonLayout.CurrentButtonLayoutMode == DroneButtonsLayout.ButtonLayoutMode.Thumbstick
            ? DroneButtonsLayout.ButtonLayoutMode.GameController
            : DroneButtonsLayout.ButtonLayoutMode.Thumbstick;

        UpdateButtonVisibility(newLayout);
        UpdateControllerMode(newLayout);
        UpdateMultibeamViewLayout();
    }

    /// <summary>
    /// A double tap flips the scale mode in settings and broadcasts it. This activity also receives
    /// the message, so its own player is rescaled through Receive(SwitchCameraScalingMessage).
    /// </summary>
    private void OnDoubleTap(object sender, MotionEvent e)
    {
        // Stretch becomes Cropped, and Cropped or any other value becomes Stretch.
        Settings.CameraScaleMode = Settings.CameraScaleMode == ScaleMode.Stretch ? ScaleMode.Cropped : ScaleMode.Stretch;

        try
        {
            messenger.Send(new SwitchCameraScalingMessage(Settings.CameraScaleMode));
        }
        catch (Exception ex)
        {
            Log.LogError("Error changing scale mode: " + ex.Message);
        }
    }

    /// <summary>
    /// Cropped keeps the video's aspect ratio. Stretch and any other value fill the view.
    /// </summary>
    private static SurgeVideoScale GetVideoScale(ScaleMode scaleMode)
    {
        return scaleMode switch
        {
            ScaleMode.Stretch => SurgeVideoScale.Stretch,
            ScaleMode.Cropped => SurgeVideoScale.MatchAspectRatio,
            _ => SurgeVideoScale.Stretch
        };
    }

    /// <summary>
    /// Starts with the closed icon and a 42 by 42 dp size.
    /// </summary>
    private void SetUpDroneStatusButton()
    {
        droneStatusButton.SetImageDrawable(GetDrawable(Resource.Drawable.ic_drone_status_closed));
        droneStatusButton.LayoutParameters.Height = ContextExtension.DpToPixelsInt(this, 42);
        droneStatusButton.LayoutParameters.Width = ContextExtension.DpToPixelsInt(this, 42);
    }

    /// <summary>
    /// For example, Thumbstick shows the still button and hides the light button, and shows the
    /// multibeam record button only while the driver is active. GameController hides both the still
    /// and multibeam buttons and shows the light button.
    /// </summary>
    private void UpdateButtonVisibility(DroneButtonsLayout.ButtonLayoutMode newLayout)
    {
        var thumbstickMode = newLayout == DroneButtonsLayout.ButtonLayoutMode.Thumbstick;
        var gameControllerMode = newLayout != DroneButtonsLayout.ButtonLayoutMode.Thumbstick;
        var multibeamRecordingAvailable = newLayout == DroneButtonsLayout.ButtonLayoutMode.Thumbstick 
            && ViewModel.Telemetry.IsMultibeamDriverActive;

        stillImageButton.Visibility = thumbstickMode ? ViewStates.Visible : ViewStates.Gone;
        multibeamRecordButton.Visibility = multibeamRecordingAvailable ? ViewStates.Visible : ViewStates.Gone;
        lightButton.Visibility = gameControllerMode ? ViewStates.Visible : ViewStates.Gone;
    }

    /// <summary>
    /// Applies one of the two button layouts. It sets the view model's ControllerMode, slides the
    /// depth and title instruments, shrinks or restores the touch controls, re-anchors the tilt
    /// indicator and moves the record timers. Other mode values change only the layout mode and
    /// cancel the slides.
    /// </summary>
    private void UpdateControllerMode(DroneButtonsLayout.ButtonLayoutMode newLayout)
    {
        Log.Debug($"UpdateControllerMode {newLayout}");
        droneButtonLayout.CurrentButtonLayoutMode = newLayout;

        // The stored slides are cancelled first, so a new direction does not compete with one
        // still running.
        depthAnim?.Cancel();
        depthNumberAnim?.Cancel();
        titleAnim?.Cancel();

        if (newLayout == DroneButtonsLayout.ButtonLayoutMode.GameController)
        {
            ViewModel.InstrumentsViewModel.ControllerMode = InstrumentsControllerMode.Gamepad;
            // The depth bar, its numbers and the title all move 126 dp left (78 plus 48),
            // converted to pixels.
            var moveDistance = -ContextExtension.DpToPixelsInt(this, 78 + 48);

            depthAnim = depthView
                .Animate()
                .TranslationX(moveDistance)
                .SetDuration(AnimDuration);

            depthNumberAnim = depthNumberContainer
                .Animate()
                .TranslationX(moveDistance)
                .SetDuration(AnimDuration);

            titleAnim = titleContainer
                .Animate()
                .TranslationX(moveDistance)
                .SetDuration(AnimDuration);

            thumbstickLeft
                .Animate()
                .Alpha(0)
                .ScaleX(0)
                .ScaleY(0)
                .SetDuration(AnimDuration)
                .WithEndAction(new Java.Lang.Runnable(() => { thumbstickLeft.ThumbstickInputEnabled = false; }));

            thumbstickRight
                .Animate()
                .Alpha(0)
                .ScaleX(0)
                .ScaleY(0)
                .SetDuration(AnimDuration)
                .WithEndAction(new Java.Lang.Runnable(() => { thumbstickRight.ThumbstickInputEnabled = false; }));

            tiltThumbstick
                .Animate()
                .Alpha(0)
                .ScaleX(0)
                .ScaleY(0)
                .SetDuration(AnimDuration)
                .WithEndAction(new Java.Lang.Runnable(() => { tiltThumbstick.ThumbstickInputEnabled = false; }));

            // Boost is reset to the 0.5 midpoint once its slider is hidden, so a boost value set
            // by touch does not persist in gamepad mode.
            boostSliderView
                .Animate()
                .Alpha(0)
                .ScaleX(0)
                .ScaleY(0)
                .SetDuration(AnimDuration)
                .WithEndAction(new Java.Lang.Runnable(() =>
                {
                    boostSliderView.ThumbstickInputEnabled = false;
                    ResetBoost();
                }));

            lightSliderView
                .Animate()
                .Alpha(0)
                .ScaleX(0)
                .ScaleY(0)
                .SetDuration(AnimDuration)
                .WithEndAction(new Java.Lang.Runnable(() => { lightSliderView.ThumbstickInputEnabled = false; }));

            // With the thumbstick gone, the tilt indicator is re-anchored below the settings
            // button, aligned to its left edge with a 5 dp left margin, instead of beside the tilt
            // thumbstick.
            var tiltIndicatorLayout = (RelativeLayout.LayoutParams)tiltIndicator.LayoutParameters;
            tiltIndicatorLayout.RemoveRule(LayoutRules.LeftOf);
            tiltIndicatorLayout.RemoveRule(LayoutRules.AlignTop);
            tiltIndicatorLayout.RemoveRule(LayoutRules.AlignBottom);

            tiltIndicatorLayout.AddRule(LayoutRules.Below, Resource.Id.divingSettingsButton);
            tiltIndicatorLayout.AddRule(LayoutRules.AlignLeft, Resource.Id.divingSettingsButton);

            var tiltIndicatorMarginParams =
                (ViewGroup.MarginLayoutParams)tiltIndicator.LayoutParameters;
            var margin = ContextExtension.DpToPixelsInt(this, 5);
            tiltIndicatorMarginParams.SetMargins(margin, 0, 0, 0);

            // The video record timer moves 58 dp right, with no vertical offset.
            recordTimeView.Animate()
                .TranslationY(ContextExtension.DpToPixelsInt(this, 0))
                .TranslationX(ContextExtension.DpToPixelsInt(this, 58))
                .SetDuration(AnimDuration);

            // In gamepad mode the multibeam timer does not show or hide itself, and an active
            // recording's view is hidden.
            multibeamRecordTimeView.AutoHideShow = false;
            if (multibeamRecordTimeView.IsRecording)
                multibeamRecordTimeView.HideRecordView();

            ViewModel.InstrumentsViewModel.SensorReadingsViewModel.LargeView = true;

            // Returns so the thumbstick branch below is skipped.
            return;
        }

        if (newLayout == DroneButtonsLayout.ButtonLayoutMode.Thumbstick)
        {
            ViewModel.InstrumentsViewModel.ControllerMode = InstrumentsControllerMode.Normal;
            depthAnim = depthView
                .Animate()
                .TranslationX(0)
                .SetDuration(AnimDuration);

            depthNumberAnim = depthNumberContainer
                .Animate()
                .TranslationX(0)
                .SetDuration(AnimDuration);

            titleAnim = titleContainer
                .Animate()
                .TranslationX(0)
                .SetDuration(AnimDuration);

            thumbstickLeft.Animate()
                .Alpha(1)
                .ScaleX(1)
                .ScaleY(1)
                .SetDuration(AnimDuration)
                .WithEndAction(new Java.Lang.Runnable(() => { thumbstickLeft.ThumbstickInputEnabled = true; }));

            thumbstickRight.Animate()
                .Alpha(1)
                .ScaleX(1)
                .ScaleY(1)
                .SetDuration(AnimDuration)
                .WithEndAction(new Java.Lang.Runnable(() => { thumbstickRight.ThumbstickInputEnabled = true; }));

            tiltThumbstick.Animate()
                .Alpha(1)
                .ScaleX(1)
                .ScaleY(1)
                .SetDuration(AnimDuration)
                .WithEndAction(new Java.Lang.Runnable(() => { tiltThumbstick.ThumbstickInputEnabled = true; }));


            // The sliders return to 0.6 alpha, matching the value InstrumentsLayoutMode restores,
            // and boost is reset to 0.5 again once input is back.
            boostSliderView.Animate()
                .Alpha(0.6F)
                .ScaleX(1)
                .ScaleY(1)
                .SetDuration(AnimDuration)
                .WithEndAction(new Java.Lang.Runnable(() =>
                {
                    boostSliderView.ThumbstickInputEnabled = true;
                    ResetBoost();
                }));

            lightSliderView.Animate()
                .Alpha(0.6F)
                .ScaleX(1)
                .ScaleY(1)
                .SetDuration(AnimDuration)
                .WithEndAction(new Java.Lang.Runnable(() => { lightSliderView.ThumbstickInputEnabled = true; }));

            // Restores the tilt indicator to the left of the tilt thumbstick, aligned with its top
            // and bottom edges, with its margins cleared.
            var tiltIndicatorLayout =
                (RelativeLayout.LayoutParams)tiltIndicator.LayoutParameters;
            tiltIndicatorLayout.RemoveRule(LayoutRules.Below);
            tiltIndicatorLayout.RemoveRule(LayoutRules.AlignLeft);
            tiltIndicatorLayout.AddRule(LayoutRules.LeftOf, Resource.Id.tiltThumbstickView);
            tiltIndicatorLayout.AddRule(LayoutRules.AlignTop, Resource.Id.tiltThumbstickView);
            tiltIndicatorLayout.AddRule(LayoutRules.AlignBottom, Resource.Id.tiltThumbstickView);

            var tiltIndicatorMarginParams =
                (ViewGroup.MarginLayoutParams)tiltIndicator.LayoutParameters;
            tiltIndicatorMarginParams.SetMargins(0, 0, 0, 0);


            // For example, with the multibeam driver active the record timer moves to 2 dp right
            // and 12 dp down. Without it, it moves to 15 dp right and 57 dp down.
            var recordTimeViewYAxisPosition = ViewModel.Telemetry.IsMultibeamDriverActive ? 12 : 57;
            var recordTimeViewXAxisPosition = ViewModel.Telemetry.IsMultibeamDriverActive ? 2 : 15;

            recordTimeView.Animate()
                .TranslationY(ContextExtension.DpToPixelsInt(this, recordTimeViewYAxisPosition))
                .TranslationX(ContextExtension.DpToPixelsInt(this, recordTimeViewXAxisPosition))
                .SetDuration(AnimDuration);

            multibeamRecordTimeView.Animate()
                .TranslationY(ContextExtension.DpToPixelsInt(this, 57))
                .TranslationX(ContextExtension.DpToPixelsInt(this, 18))
                .SetDuration(AnimDuration);

            // In thumbstick mode the multibeam timer may show and hide itself, and an active
            // recording is shown again at once.
            multibeamRecordTimeView.AutoHideShow = true;
            if (multibeamRecordTimeView.IsRecording)
                multibeamRecordTimeView.ShowRecordView();

            ViewModel.InstrumentsViewModel.SensorReadingsViewModel.LargeView = false;
        }
    }

    /// <summary>
    /// 0.5 is the middle of the boost slider's 0 to 1 range.
    /// </summary>
    private void ResetBoost()
    {
        boostSliderView.Value = 0.5;
    }

    /// <summary>
    /// The sonar view's tap flips its expanded state, and the layout is then recomputed to fit.
    /// </summary>
    private void ToggleMultibeamView(object sender, EventArgs e)
    {
        multibeamSonarView.IsExpanded = !multibeamSonarView.IsExpanded;
        UpdateMultibeamViewLayout();
    }

    /// <summary>
    /// A long press on the sonar opens its settings modal through the menu command, and only when
    /// that command can run.
    /// </summary>
    private void OpenMultibeamSettings(object sender, EventArgs e)
    {
        if (ViewModel.InstrumentsViewModel.OpenMenuCommand.CanExecute(null))
        {
            ViewModel.InstrumentsViewModel.OpenMenuCommand.Execute(typeof(MultibeamSettingsModalViewModel));
        }
    }

    /// <summary>
    /// The dive menu is the only fragment this screen puts on the back stack, so Back closes it as
    /// the button does. It opens on its camera pane; its buttons open each pane the same way.
    /// </summary>
    private void ToggleDivingMenu()
    {
        // PopBackStackImmediate returns true when it removed an entry, which here can only be the
        // open menu, so the toggle closes it.
        if (SupportFragmentManager.PopBackStackImmediate())
            return;

        // CommitNow attaches the fragment's views synchronously, so the FindViewById calls below
        // can find its menu buttons.
        SupportFragmentManager
            .BeginTransaction()
            .Add(Resource.Id.divingMenuFrame, new DroneMenuFragment())
            .AddToBackStack(null)
            .CommitNow();
        // Each open creates a new fragment with new buttons, and each button is wired to open its
        // own pane.
        foreach (var (buttonId, pane) in new[] { (Resource.Id.cameraMenuButton, typeof(CameraSettingsViewModel)),
                     (Resource.Id.lightsMenuButton, typeof(LightsSettingsViewModel)), (Resource.Id.diagnosticsMenuButton, typeof(DiagnosticsViewModel)) })
            FindViewById(buttonId).Click += (_, _) => OpenMenuPane(pane);
        OpenMenuPane(typeof(CameraSettingsViewModel));
    }

    /// <summary>
    /// Guards the menu command with CanExecute, the same way OpenMultibeamSettings does.
    /// </summary>
    private void OpenMenuPane(Type viewModelType)
    {
        if (ViewModel.InstrumentsViewModel.OpenMenuCommand.CanExecute(null))
        {
            ViewModel.InstrumentsViewModel.OpenMenuCommand.Execute(viewModelType);
        }
    }

    /// <summary>
    /// The layout helper receives the view and the instruments view model; the view is null when
    /// multibeam was unavailable at creation.
    /// </summary>
    private void UpdateMultibeamViewLayout()
    {
        MultibeamSonarLayout.UpdateMultibeamViewLayout(this, multibeamSonarView, ViewModel.InstrumentsViewModel);
    }

    private void ShowHideSonarView()
    {
        MultibeamSonarLayout.ShowHideSonarView(multibeamSonarView, ViewModel.InstrumentsViewModel);
    }

    /// <summary>
    /// Reacts only to transitions of the sonar view. It redraws the range lines for the new bounds
    /// and pauses sonar updates while the Changing animation runs.
    /// </summary>
    void OnStartTransition(object sender, LayoutTransition.StartTransitionEventArgs e)
    {
        if (multibeamSonarView == null || e.View is not Views.MultibeamSonarView)
        {
            return;
        }

        multibeamSonarView.UpdateRangeLinesAndLabels();
        multibeamSonarView.PauseSonarUpdate = true;
    }

    void OnEndTransition(object sender, LayoutTransition.EndTransitionEventArgs e)
    {
        if (multibeamSonarView == null || e.View is not Views.MultibeamSonarView)
        {
            return;
        }

        multibeamSonarView.UpdateRangeLinesAndLabels();
        // Sonar updates resume only if the view model still wants the sonar shown; otherwise they
        // stay paused.
        multibeamSonarView.PauseSonarUpdate = !ViewModel.InstrumentsViewModel.ShowSonarView;
    }

    /// <summary>
    /// Reapplies the current layout on the main thread, so the multibeam record button and the
    /// record timer positions follow the driver's new state.
    /// </summary>
    public void Receive(MultibeamDriverActiveMessage message)
    {
        MainThread.BeginInvokeOnMainThread(() =>
        {
            UpdateButtonVisibility(droneButtonLayout.CurrentButtonLayoutMode);
            UpdateControllerMode(droneButtonLayout.CurrentButtonLayoutMode);
        });
    }
}
