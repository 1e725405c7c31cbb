/*
 * Drives the pilot app's dive screen on the host runtime. The DiveScreen fixture starts
 * MainApplication once, opens DroneDivingView and binds a ZeroMQ subscriber where the app's drone
 * commands arrive. As a collection fixture, one running app serves every test in DiveScreenTests,
 * and those tests run one after another against it, so each test leaves the screen as later tests
 * need it or asserts only on what it changed itself. Telemetry goes in through Send, which wraps a
 * message in ProtocolMessage for the app's messenger. Commands come out through NextCommand, and
 * views are looked up by their resource id names.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Android.App;
using Android.Content;
using Android.Hardware.Input;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using CommunityToolkit.Mvvm.Messaging;
using Google.Protobuf;
using MvvmCross;
using NetMQ;
using NetMQ.Sockets;
using SkiaSharp;
using Velvivik.App;
using Velvivik.App.Droid;
using Velvivik.App.Droid.Utils;
using Velvivik.App.Droid.Views;
using Velvivik.App.Droid.Views.Drone.Instruments;
using Velvivik.App.Droid.Views.Drone.Instruments.Depth;
using Velvivik.App.Messages;
using Velvivik.App.Models;
using Velvivik.App.Protocol;
using Velvivik.App.Services;
using Velvivik.App.ViewModels;
using Velvivik.App.ViewModels.DiveMenu;
using Velvivik.Protocol;
using Velvivik.Protocol.Protobuf;
using Xamarin.Essentials;
using Xunit;
using GuestPortConnectorInfo = Velvivik.Protocol.GuestPortConnectorInfo;
using GuestPortDevice = Velvivik.Protocol.GuestPortDevice;
using GuestPortInfo = Velvivik.Protocol.GuestPortInfo;

namespace Velvivik.Tests
{
    /// <summary>
    /// Ties the fixture to the collection name the tests use, so DiveScreen is built once and
    /// disposed after the last test.
    /// </summary>
    [CollectionDefinition(nameof(DiveScreenTests))]
    public class DiveScreenCollection : ICollectionFixture<DiveScreen>
    {
    }

    /// <summary>
    /// The pilot app started on the host as its start command does, with the dive screen open; the
    /// drone's messages are handed in through the app's messenger and its commands read on the
    /// drone's command port.
    /// </summary>
    public sealed class DiveScreen : AndroidAppRun
    {
        /// <summary>
        /// Bound before the app starts, so the app's command publisher has an endpoint to connect
        /// to.
        /// </summary>
        public readonly SubscriberSocket Commands = new();

        public DiveScreen()
        {
            // Resource ids are registered first, so layout inflation and Find can resolve views by
            // name.
            AndroidHostRuntime.RegisterResources(Path.Combine(TestProcess.RepositoryRoot, "Velvivik.App.Droid", "Resources"), typeof(Resource));
            var ports = new GuestPortInfo { Gp3 = new GuestPortConnectorInfo() };
            // The feature toggles are computed from this sonar device on Gp1 and the "tilt"
            // feature before the app starts.
            ports.Gp1!.DeviceList!.Devices = new[] { new GuestPortDevice { DeviceId = GuestPortDeviceID.BlueprintSubseaOculusM750D } };
            FeatureToggle.UpdateEnabledFeatures(DroneModel.Unknown, new VersionInfo("4.2.40-master"), new[] { "tilt" }, ports, PersistentStorageSettingsUtil.GetAllWritable());
            Commands.Bind($"tcp://127.0.0.1:{ZeroMqPublisher.Port}");
            // Every topic is taken, because commands are told apart by their first frame.
            Commands.SubscribeToAnyTopic();

            // Built with a zero handle, since no Java peer stands behind it on the host.
            var application = new MainApplication(IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
            Start(application);
            // Pumped after the application starts and again after the dive screen is launched, so
            // each step settles before the next.
            Pump(500);
            Activity.Launch(new Intent(application, typeof(DroneDivingView)));
            Pump(500);
            // The drone's socket takes the app's connection when it is first read.
            NextCommand(300);
        }

        /// <summary>
        /// The cast throws if any other activity is on top.
        /// </summary>
        public DroneDivingView View => (DroneDivingView)AndroidHostRuntime.TopActivity;

        public DroneDivingViewModel ViewModel => View.ViewModel;

        /// <summary>
        /// Resolves the id from its resource name; the cast throws if the view is not a T.
        /// </summary>
        public T Find<T>(string id) where T : View => (T)View.FindViewById(AndroidHostRuntime.ResourceId("id", id));

        /// <summary>
        /// Delivered through the same messenger the app's own protocol messages travel on.
        /// </summary>
        public void Send<T>(T message) => Mvx.IoCProvider.Resolve<IMessenger>().Send(new ProtocolMessage<T>(message));

        /// <summary>The next command the app sends the drone, as its name and text.</summary>
        public string NextCommand(int millis = 3000)
        {
            // Frame 0 is the command name in ASCII and frame 1 its protobuf payload. Anything but
            // RecordOn and Lights is parsed as CameraCommand. Returns null if nothing arrives
            // within millis, and the message's ToString gives its JSON form, as in Lights {
            // "value": 1 }.
            List<byte[]> frames = null;
            if (!Commands.TryReceiveMultipartBytes(TimeSpan.FromMilliseconds(millis), ref frames))
                return null;
            var name = System.Text.Encoding.ASCII.GetString(frames[0]);
            var parser = name == nameof(RecordOn) ? RecordOn.Parser : name == nameof(Lights) ? Lights.Parser : (MessageParser)CameraCommand.Parser;
            return $"{name} {parser.ParseFrom(frames[1])}";
        }

        public override void Dispose()
        {
            // The app is stopped before its command socket is closed.
            base.Dispose();
            Commands.Dispose();
        }
    }

    [Collection(nameof(DiveScreenTests))]
    public class DiveScreenTests
    {
        private readonly DiveScreen screen;

        /// <summary>
        /// xUnit hands every test the same shared DiveScreen.
        /// </summary>
        public DiveScreenTests(DiveScreen screen) => this.screen = screen;

        [Fact]
        public void InstrumentsShowTheDronesTelemetry()
        {
            // 12.34 is expected to show as "12.3 m", and yaw 271.6 rounds to a 272° heading.
            screen.Send(new Depth { Value = 12.34f });
            screen.Send(new Attitude { Yaw = 271.6f, Pitch = 4, Roll = -2 });
            screen.Send(new TiltAngle { Value = 20 });

            var heading = (TextView)screen.Find<LinearLayout>("headingNumbers").GetChildAt(0);
            // Only the heading is waited for; the other instruments are read right after it
            // updates.
            Assert.True(DiveScreen.Until(() => heading.Text == "272°"));
            Assert.Equal("12.3 m", ((DroneDepthIndicatorView)screen.Find<LinearLayout>("depthNumbers").GetChildAt(0)).Text);
            Assert.Equal("4° / -2°", ((TextView)screen.Find<AttitudeView>("AttitudeView").GetChildAt(0)).Text);
            Assert.Equal(12.34f, screen.Find<DepthBarView>("depthBarView").Depth);
            Assert.Equal(20, screen.Find<Velvivik.App.Droid.Views.Drone.Instruments.Tilt.TiltIndicatorView>("tiltIndicatorView").TiltAngle);
            // No drone answers the tests: the connection dot is Discovering's.
            var connection = (ImageView)screen.Find<DroneStatusBarView>("statusBarView").GetChildAt(0);
            // With no drone answering, the dot is orange at 0.3 alpha.
            Assert.Equal(("circle_orange", 0.3f), (connection.Drawable.ToString(), connection.Alpha));
        }

        [Fact]
        public void ModeButtonsChangeTheModeAndItsIcon()
        {
            var depth = screen.Find<ImageButton>("depthImageButton");
            // The mode and icon before the click, compared as one pair afterwards.
            var before = (screen.ViewModel.InstrumentsViewModel.DepthMode, depth.Drawable.ToString());

            depth.PerformClick();
            screen.Find<ImageButton>("lightImageButton").PerformClick();

            Assert.NotEqual(before, (screen.ViewModel.InstrumentsViewModel.DepthMode, depth.Drawable.ToString()));
            // The light button sends Lights with value 1, and the slider follows to 1.
            Assert.Equal("Lights { \"value\": 1 }", screen.NextCommand());
            Assert.Equal(1, screen.Find<CurvedSliderView>("lightSliderView").Value);
        }

        [Fact]
        public void CameraButtonsSendTheirCommandsAndShowTheRecordTime()
        {
            screen.Find<ImageButton>("stillImageButton").PerformClick();
            // Each command is read right after its click so that it pairs with its button.
            var photo = screen.NextCommand();
            screen.Find<ImageButton>("cameraImageButton").PerformClick();
            var record = screen.NextCommand();
            screen.Find<ImageButton>("multibeamRecordButton").PerformClick();
            // The camera recording is still on, so the multibeam RecordOn keeps main true.
            var multibeam = screen.NextCommand();
            // Gives the record time view and the button icon time to update.
            DiveScreen.Pump(100);

            Assert.Equal("CameraCommand { \"cameraAction\": \"CAMERA_ACTION_TAKE_PHOTO\" }", photo);
            Assert.Equal("RecordOn { \"main\": true }", record);
            Assert.Equal("RecordOn { \"main\": true, \"multibeam\": true }", multibeam);
            Assert.Equal(ViewStates.Visible, screen.Find<RecordTimeView>("recordTimeView").Visibility);
            Assert.Equal("location_and_time_stop", screen.Find<ImageButton>("multibeamRecordButton").Drawable.ToString());
        }

        [Fact]
        public void StatusButtonOpensAndClosesTheStatusPanel()
        {
            var button = screen.Find<ImageButton>("droneStatusButton");
            var panel = screen.Find<View>("droneStatusView");

            button.PerformClick();
            // Each click gets 300 ms before the panel's state is read.
            DiveScreen.Pump(300);
            var opened = (panel.Visibility, button.Drawable.ToString());
            button.PerformClick();
            DiveScreen.Pump(300);

            Assert.Equal((ViewStates.Visible, "ic_drone_status_open"), opened);
            Assert.Equal(ViewStates.Gone, panel.Visibility);
        }

        [Fact]
        public void DroneNoticesShowAsNotificationAndWarningsAsToast()
        {
            // The layout parameters are taken before the notices arrive, and their margin is read
            // after.
            var sensorBar = (ViewGroup.MarginLayoutParams)screen.Find<FrameLayout>("sensorBarFrame").LayoutParameters;
            screen.Send(new Notification { Type = NotificationType.DepthTargetReached, Level = NotificationLevel.Info });
            // The Info notice is expected in the notification container and the Warning as a toast
            // printed to the output.
            screen.Send(new Notification { Type = NotificationType.DroneIsStuck, Level = NotificationLevel.Warning });

            var notice = (NotificationView)screen.Find<LinearLayout>("notificationContainer").GetChildAt(0);
            Assert.True(DiveScreen.Until(() => notice.Text == "Depth Target Reached" && screen.Output.ToString().Contains("toast: Drone Is Stuck")));
            // The sensor bar's bottom margin is expected to be 10 dp in pixels.
            Assert.Equal(screen.View.DpToPixelsInt(10), sensorBar.BottomMargin);
        }

        [Fact]
        public void MenuCommandOpensThePaneOfTheViewModelGiven()
        {
            // The command takes a view model type; this one is expected to open
            // MultibeamViewerView as a new activity.
            screen.ViewModel.InstrumentsViewModel.OpenMenuCommand.Execute(typeof(MultibeamSettingsModalViewModel));

            Assert.True(DiveScreen.Until(() => AndroidHostRuntime.TopActivity is MultibeamViewerView));
            // Finishing it returns to the dive screen, which later tests expect on top.
            AndroidHostRuntime.TopActivity.Finish();
            Assert.True(DiveScreen.Until(() => AndroidHostRuntime.TopActivity is DroneDivingView));
        }

        [Fact]
        public void DiveMenuButtonOpensTheMenuOnItsCameraPaneItsButtonsOpenTheOtherPanesAndBackClosesIt()
        {
            var fragments = screen.View.SupportFragmentManager;
            // The menu is expected to open on its camera pane.
            screen.Find<ImageButton>("divingSettingsButton").PerformClick();
            var menu = fragments.Fragments.OfType<DroneMenuFragment>().Single();
            var inner = (ViewGroup)menu.View.FindViewById(Resource.Id.innerFrameLayout);
            // The menu's child fragment whose view currently sits in the inner frame.
            AndroidX.Fragment.App.Fragment Pane() => menu.ChildFragmentManager.Fragments.SingleOrDefault(f => f.View?.Parent == inner);

            // A null button stands for the pane the menu opens on.
            foreach (var (button, view) in new (string, Type)[] { (null, typeof(CameraSettingsFragment)), ("lightsMenuButton", typeof(DroneSettingsLightsFragment)),
                         ("diagnosticsMenuButton", typeof(DroneSettingsDiagnosticsFragment)) })
            {
                if (button != null) screen.Find<Button>(button).PerformClick();
                Assert.True(DiveScreen.Until(() => Pane()?.GetType() == view));
                // Exactly one child each time, so each pane replaces the one before it.
                Assert.Equal(1, inner.ChildCount);
            }
            // Kept so the test can check that its view is gone once the menu closes.
            var pane = Pane();
            screen.View.DispatchKeyEvent(new KeyEvent(KeyEventActions.Up, Keycode.Back));

            Assert.DoesNotContain(fragments.Fragments, f => f is DroneMenuFragment);
            // The pane's View is null once the menu's back handling has torn it down.
            Assert.Null(pane.View);
            Assert.Same(screen.View, AndroidHostRuntime.TopActivity);
        }

        [Fact]
        public void PlayerPlaysTheCameraAddressAndRestartsUntilTheDroneAnswers()
        {
            // Whatever start is under way is refused first.
            DiveScreen.Pump(1500);
            // Nothing listened on the camera's RTSP port before this, so an earlier attempt was
            // refused and the app must retry to be accepted.
            var rtsp = new TcpListener(IPAddress.Loopback, CameraViewModel.RtspPort);
            rtsp.Start();
            try
            {
                var accepted = rtsp.AcceptTcpClientAsync();

                // The player's address is the camera's RTSP path on the loopback host at port
                // 8554.
                Assert.Equal("rtsp://127.0.0.1:8554/onboard", screen.ViewModel.CameraViewModel.RtspUri.AbsoluteUri);
                // Allows up to 8000 ms for the retry to connect.
                Assert.True(DiveScreen.Until(() => accepted.IsCompleted, 8000));
                accepted.Result.Dispose();
            }
            finally
            {
                // Frees the port for later tests.
                rtsp.Stop();
            }
        }

        [Fact]
        public void TouchSticksDriveTheMotionUntilAGamepadTakesOver()
        {
            var input = Mvx.IoCProvider.Resolve<IInputController>();
            var stick = screen.Find<ThumbstickView>("thumbstickRightView");
            var now = Environment.TickCount64;
            // Touching the stick at half its width and y 0, its top centre, pushes it fully
            // forward: surge 1.
            stick.OnTouchEvent(new MotionEvent(MotionEventActions.Down, now, now, new[] { (stick.Width / 2f, 0f) }));
            screen.Find<CurvedSliderView>("boostSliderView").Value = 1;
            // Taken before any gamepad is present.
            var touch = input.GetMotionDataSnapshot();

            // A gamepad with device id 21, the id the motion and key events below carry.
            InputManager.AddDevice(new InputDevice(21, "Xbox Wireless Controller", InputSourceType.Gamepad | InputSourceType.Joystick));
            try
            {
                // Rz at -0.8 is expected to read as surge 0.8, pushing the axis forward giving
                // negative values.
                screen.View.DispatchGenericMotionEvent(new MotionEvent(MotionEventActions.Move, now, now, new[] { (0f, 0f) }, 21,
                    InputSourceType.Joystick, new Dictionary<Axis, float> { [Axis.Rz] = -0.8f }));
                screen.View.DispatchKeyEvent(new KeyEvent(KeyEventActions.Down, Keycode.ButtonL1, 21, InputSourceType.Gamepad));
                // Read while L1 is held down.
                var modifier = screen.ViewModel.InstrumentsViewModel.CameraRecordViewModel.LeftModifierPressed;
                screen.View.DispatchKeyEvent(new KeyEvent(KeyEventActions.Up, Keycode.ButtonL1, 21, InputSourceType.Gamepad));
                var instruments = screen.ViewModel.InstrumentsViewModel;
                // Saved so the Y and X toggles show up as changed modes.
                var modes = (instruments.DepthMode, instruments.HeadingMode);
                // Y, X, B and R1 run their on-screen twins' actions (B and R1 twice, so the light and the
                // recording end as they were); A and the volume key have none.
                foreach (var key in new[] { Keycode.ButtonY, Keycode.ButtonX, Keycode.ButtonA, Keycode.VolumeUp, Keycode.ButtonB, Keycode.ButtonB, Keycode.ButtonR1, Keycode.ButtonR1 })
                    foreach (var action in new[] { KeyEventActions.Down, KeyEventActions.Up })
                        screen.View.DispatchKeyEvent(new KeyEvent(action, key, 21, InputSourceType.Gamepad));
                // Five reads of up to 500 ms each: B twice and R1 twice give four commands, and
                // the fifth read's null shows that A and volume up sent nothing.
                var commands = Enumerable.Range(0, 5).Select(_ => screen.NextCommand(500)?.Split(' ')[0]).ToArray();
                // The window regains focus with the gamepad attached, after which Gamepad mode and
                // the light slider's disabled thumbstick input are asserted.
                screen.View.OnWindowFocusChanged(true);
                DiveScreen.Pump(300);

                Assert.Equal((1f, 1f), (touch.SurgeMotionInput, touch.BoostInput));
                Assert.Equal(0.8f, input.GetMotionDataSnapshot().SurgeMotionInput);
                Assert.True(modifier);
                Assert.Equal(new[] { "Lights", "Lights", "RecordOn", "RecordOn", null }, commands);
                Assert.True(modes.DepthMode != instruments.DepthMode && modes.HeadingMode != instruments.HeadingMode);
                Assert.Equal(InstrumentsControllerMode.Gamepad, screen.ViewModel.InstrumentsViewModel.ControllerMode);
                Assert.False(screen.Find<CurvedSliderView>("lightSliderView").ThumbstickInputEnabled);
            }
            finally
            {
                // Unplugged again, so no later test finds a gamepad.
                InputManager.RemoveDevice(21);
            }
        }

        [Fact]
        public void MultibeamPingIsDrawnInTheSonarOverlay()
        {
            // Enabling discovery is expected to make the sonar overlay visible before any ping
            // arrives.
            screen.Send(new MultibeamDiscoveryTel { Discovery = new MultibeamDiscovery { Enabled = true } });
            // 64 ranges by 32 beams makes 2048 bytes, each between 50 and 249, so no sample has
            // zero intensity.
            var data = Enumerable.Range(0, 64 * 32).Select(i => (byte)(i % 200 + 50)).ToArray();
            var ping = new MultibeamPing
            {
                Range = 10, NumberOfRanges = 64, NumberOfBeams = 32, SpeedOfSoundUsed = 1500, PingData = ByteString.CopyFrom(data),
                DeviceId = GuestPortDeviceID.BlueprintSubseaOculusM750D,
            };
            // One bearing per beam, from -32° to 30° in 2° steps.
            ping.Bearings.AddRange(Enumerable.Range(-16, 32).Select(d => (float)d * 2));
            var rootLayout = screen.Find<RelativeLayout>("droneDivingRootLayout");
            var sonar = (MultibeamSonarView)Enumerable.Range(0, rootLayout.ChildCount).Select(rootLayout.GetChildAt).Single(v => v is MultibeamSonarView);

            Assert.True(DiveScreen.Until(() => sonar.Visibility == ViewStates.Visible));
            screen.Send(new MultibeamPingTel { Ping = ping });

            // Waits for a surface to exist and for Drawn to find painted pixels on it.
            Assert.True(DiveScreen.Until(() => sonar.Surface != null && Drawn(sonar.Surface)));
        }

        [Fact]
        public async System.Threading.Tasks.Task PlatformServicesAnswerThroughTheInterfacesSetupRegisters()
        {
            var wifi = await Mvx.IoCProvider.Resolve<IWiFiService>().GetWiFiStatusAsync();
            var version = Mvx.IoCProvider.Resolve<IGetVersionInfo>().GetAppVersion();
            var storage = Mvx.IoCProvider.Resolve<IStorageService>().GetAllDevices();

            // The host reports a connection to a network named "host".
            Assert.Equal((true, "host"), (wifi.IsConnected, wifi.Name));
            // Location denied is expected to give the shared MissingPermission status; it is
            // granted again in finally so later tests see it granted.
            Permissions.SetStatus<Permissions.LocationWhenInUse>(PermissionStatus.Denied);
            try
            {
                Assert.Same(WiFiStatus.MissingPermission, await Mvx.IoCProvider.Resolve<IWiFiService>().GetWiFiStatusAsync());
            }
            finally
            {
                Permissions.SetStatus<Permissions.LocationWhenInUse>(PermissionStatus.Granted);
            }
            // The commit id is 7 to 40 lowercase hex characters.
            Assert.Matches("^[0-9a-f]{7,40}$", version.CommitId);
            Assert.NotEmpty(version.BranchName);
            Assert.NotEmpty(storage);
            Assert.True(await Mvx.IoCProvider.Resolve<IAppLifecycleService>().IsInForeground());
            Assert.True(Mvx.IoCProvider.Resolve<IStatusBarService>().GetHeight() > 0);
            Mvx.IoCProvider.Resolve<IShowAppSettingsService>().ShowOsAppSettings();
            // The settings intent shows up in the host's output.
            Assert.True(DiveScreen.Until(() => screen.Output.ToString().Contains("act=android.settings.APPLICATION_DETAILS_SETTINGS dat=package:")));
        }

        private static bool Drawn(SKSurface surface)
        {
            using var image = surface.Snapshot();
            using var bitmap = SKBitmap.FromImage(image);
            // A pixel counts when it is not transparent and at least one colour channel is
            // non-zero.
            return bitmap.Pixels.Any(p => p.Alpha > 0 && (p.Red | p.Green | p.Blue) > 0);
        }
    }
}
