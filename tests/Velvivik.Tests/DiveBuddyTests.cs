/*
 * Tests the DiveBuddy app: telemetry records are marshalled into UDP datagrams and sent to the
 * app's drone and WSU clients on localhost, and the main view model's values and the converters'
 * text are checked in metric and imperial units. Other tests cover the settings page saving
 * through Settings, which the assertions show reads back what was stored, the status converters,
 * the recording time view and the picture-in-picture layout. Fakes stands in for every platform
 * service the view models take, and UseApplication supplies the current Application with the
 * resources the views need.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using Velvivik.DiveBuddy;
using Velvivik.DiveBuddy.Essentials;
using Velvivik.DiveBuddy.Models;
using Velvivik.DiveBuddy.Protocol;
using Velvivik.DiveBuddy.Services;
using Velvivik.DiveBuddy.ViewModels;
using RecordingTimeView = Velvivik.DiveBuddy.Views.RecordingTimeView;
using Velvivik.Protocol;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xunit;

namespace Velvivik.Tests
{
    public class DiveBuddyTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test: invariant
        /// culture fixes the decimal point in the expected strings, and the Forms test platform is
        /// set up.
        /// </summary>
        public DiveBuddyTests()
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            FormsTestPlatform.Use();
        }

        [Fact]
        public async Task MainPageViewModelShowsDroneTelemetryInTheUnitsSet()
        {
            var settings = new Settings { UseMeters = true, UseCelsius = true };
            var vm = new MainPageViewModel(new Fakes(), new Fakes(), new Fakes(), settings);
            // The static UDP clients must be listening before the datagrams are sent, and they are
            // stopped in the finally block.
            DiveBuddy.App.DroneClient.Start();
            DiveBuddy.App.WsuClient.Start();
            try
            {
                // Worked values: depth 10500 mm shows as "10.5 m", yaw -90 becomes heading 270,
                // water temperature 235 becomes 23.5 °C, and dive and record times are in seconds.
                Send(UdpDroneClient.Port, new TelemetryDataV2 { Time = 5000, Depth = 10500, PoseYaw = -90, TempWater = 235, DiveTime = 62, CameraRecordTime = 75, BatteryStateOfChargeRelative = 80 });
                Send(UdpWsuClient.Port, new WsuTelemetryData { BatteryLevel = 55 });
                Send(UdpDroneClient.Port, new CygnusData { ThicknessMeasurement = 25.4, ValidMeasurement = 1 });
                // Waits until both the gauge reading and the surface unit battery have arrived,
                // because the three datagrams may be handled in any order.
                Assert.True(await TestProcess.Until(() => vm.SensorReading != null && vm.SurfaceUnitBatteryLevel != null));

                Assert.Equal(10500, vm.DepthMm);
                Assert.Equal(270f, vm.Heading);
                Assert.Equal((byte)80, vm.DroneBatteryLevel);
                Assert.Equal((byte)55, vm.SurfaceUnitBatteryLevel);
                Assert.Equal(TimeSpan.FromSeconds(62), vm.DiveTime);
                Assert.Equal(TimeSpan.FromSeconds(75), vm.CameraRecordTimeSpan);
                Assert.Equal("Connected", vm.SurfaceUnitSsid);
                // A thickness of 25.4 is shown with two decimals in millimetres.
                Assert.Equal("25.40 mm", vm.SensorReading);
                Assert.Equal("10.5 m", Convert(new DepthValueConverter(), vm.DepthMm));
                Assert.Equal("23.5 °C", Convert(new TemperatureValueConverter(), vm.WaterTemperature));

                settings.UseMeters = false;
                settings.UseCelsius = false;
                // Sent again after the units change, because the reading text is formatted when a
                // reading arrives.
                Send(UdpDroneClient.Port, new CygnusData { ThicknessMeasurement = 25.4, ValidMeasurement = 1 });
                Assert.True(await TestProcess.Until(() => vm.SensorReading.EndsWith(" in")));

                // 25.4 mm divided by 25.4 gives 1.0000 in, shown with four decimals.
                Assert.Equal("1.0000 in", vm.SensorReading);
                // 10.5 m divided by 0.3048 is about 34.45, shown as "34.4 ft"; 23.5 °C is 74.3 °F,
                // shown as "74 °F".
                Assert.Equal("34.4 ft", Convert(new DepthValueConverter(), vm.DepthMm));
                Assert.Equal("74 °F", Convert(new TemperatureValueConverter(), vm.WaterTemperature));

                // The gauge stops sending: the clock timer marks its reading timed out after five seconds.
                await Task.Delay(5000);
                Assert.True(await TestProcess.Until(() => vm.SensorReadingTimeout));
            }
            finally
            {
                DiveBuddy.App.DroneClient.Stop();
                DiveBuddy.App.WsuClient.Stop();
            }
        }

        [Fact]
        public void SettingsViewModelSavesTheSettingsAndClosesWithItsMessage()
        {
            var settings = new Settings { UseMeters = true, UseCelsius = true };
            var fakes = new Fakes();
            var main = new MainPageViewModel(fakes, fakes, fakes, settings);
            var raised = new List<string>();
            main.PropertyChanged += (s, e) => raised.Add(e.PropertyName);
            // IsLandscape decides which scale mode is stored: here the landscape one, as read back
            // below.
            var vm = new SettingsViewModel(fakes, fakes, settings, fakes, fakes) { IsLandscape = true };

            vm.UseCelsius = false;
            vm.UseMeters = false;
            vm.ScaleMode = (int)ScaleMode.AspectFit;
            vm.SaveAndCloseCommand.Execute(null);

            // A fresh Settings reads back the values saved by the command.
            var stored = new Settings();
            Assert.False(stored.UseCelsius);
            Assert.False(stored.UseMeters);
            Assert.Equal(ScaleMode.AspectFit, stored.CameraScaleModeLandscape);
            // The save command closes the page with exactly one PopModalAsync.
            Assert.Equal(1, fakes.Pops);
            // The main view model raises changes for the unit-bearing values, so bound converters
            // run again with the new units.
            Assert.Contains("WaterTemperature", raised);
            Assert.Contains("DepthMm", raised);
            // Built from the fakes' version "1.2.3", branch "dev" and build "45".
            Assert.Equal("v1.2.3-dev (45)", vm.VersionInfo);
            Assert.Equal("Fahrenheit", vm["Fahrenheit"]);
        }

        [Fact]
        public void AppConvertersFormatTheStatusValues()
        {
            // Created only for its effect of storing UseMeters, so the depth converter below
            // formats in metres.
            new Settings { UseMeters = true };
            Assert.Equal("87%", Convert(new PercentValueConverter(), (byte?)87));
            Assert.Equal("--", Convert(new PercentValueConverter(), null));
            Assert.Equal("01:02", Convert(new DurationValueConverter(), TimeSpan.FromSeconds(62)));
            // One day, one hour, two minutes and three seconds gives "25:02:03": hours are counted
            // in total, not per day.
            Assert.Equal("25:02:03", Convert(new DurationValueConverter(), new TimeSpan(1, 1, 2, 3)));
            Assert.Equal(false, new BoolNegateValueConverter().Convert(true, typeof(bool), null, null));
            // 95.3 is rounded to a whole degree.
            Assert.Equal("95°", Convert(new DegreeValueConverter(), (float?)95.3f));
            Assert.Equal("--", Convert(new DegreeValueConverter(), null));
            Assert.Equal("--", Convert(new DepthValueConverter(), null));
            // A negative depth of -300 mm is shown as 0.0 m.
            Assert.Equal("0.0 m", Convert(new DepthValueConverter(), (int?)-300));
            // This converter maps true to 0 and 1 back to false.
            Assert.Equal(0, new BoolToIntegerConverter().Convert(true, typeof(int), null, null));
            Assert.Equal(false, new BoolToIntegerConverter().ConvertBack(1, typeof(bool), null, null));
            // A null value gives back the converter parameter as its text.
            Assert.Equal("n/a", new TemperatureValueConverter().Convert(null, typeof(string), "n/a", null));
            // An int value, rather than the type the converter takes, throws ArgumentException.
            Assert.Throws<ArgumentException>(() => new TemperatureValueConverter().Convert(235, typeof(string), null, null));
            var wifi = (StreamImageSource)new ImageResourceConverter().Convert("status_bar_wifi.png", typeof(ImageSource), null, null);
            // Opening the image stream checks that the named image resource can be found.
            Assert.NotNull(wifi.Stream(CancellationToken.None).Result);
        }

        [Fact]
        public void RecordingTimeViewShowsTheTimeOnlyWhileRecording()
        {
            UseApplication();
            var view = new RecordingTimeView();
            var label = view.Children.OfType<Label>().Single();

            view.IsRecording = true;
            view.RecordingTime = TimeSpan.FromSeconds(62);
            Assert.Equal("01:02", label.Text);
            // With a whole hour the time gains an hours part, "01:02:03"; below an hour it is
            // minutes and seconds only.
            view.RecordingTime = new TimeSpan(1, 2, 3);
            Assert.Equal("01:02:03", label.Text);

            view.IsRecording = false;
            // Once recording stops, the label shows dashes, and later time changes leave it that
            // way.
            Assert.Equal("--:--", label.Text);
            view.RecordingTime = TimeSpan.FromSeconds(5);
            Assert.Equal("--:--", label.Text);
        }

        [Fact]
        public async Task PipLayoutSizesThePlayerAndSnapsItToTheNearestCornerInLandscape()
        {
            var page = new ContentPage();
            UseApplication().MainPage = page;
            page.Layout(new Rectangle(0, 0, 1280, 720));
            var pip = new PipLayout();

            var size = pip.GetSecondPlayerSize();
            // On a 1280 by 720 page the second player is 320 by 180, a quarter of the width.
            Assert.Equal(new Size(320, 180), size);
            Assert.Equal(new Point(32, 48), pip.GetSecondPlayerLocation(size, Quadrant.UpperLeft));
            // The right corners are 1280 - 320 - 32 = 928 across and the lower ones 720 - 180 - 48
            // = 492 down, keeping the same margins as the upper left.
            Assert.Equal(new Point(928, 48), pip.GetSecondPlayerLocation(size, Quadrant.UpperRight));
            Assert.Equal(new Point(928, 492), pip.GetSecondPlayerLocation(size, Quadrant.LowerRight));
            Assert.Equal(new Point(32, 492), pip.GetSecondPlayerLocation(size, Quadrant.LowerLeft));

            // The centre (500, 450) lies left of the middle and below it.
            var frame = new Frame { TranslationX = 340, TranslationY = 360 };
            pip.MoveToQuadrant(frame);
            // Polled because the move to the lower-left corner is not complete when MoveToQuadrant
            // returns.
            Assert.True(await TestProcess.Until(() => frame.TranslationX == 32 && frame.TranslationY == 492));

            // In portrait, 720 by 1280, the frame must not be moved, so after a wait its
            // translation is still 340.
            page.Layout(new Rectangle(0, 0, 720, 1280));
            frame.TranslationX = 340;
            pip.MoveToQuadrant(frame);
            await Task.Delay(300);
            Assert.Equal(340, frame.TranslationX);
        }

        private static string Convert(IValueConverter converter, object value) =>
            (string)converter.Convert(value, typeof(string), null, CultureInfo.InvariantCulture);

        /// <summary>
        /// Marshals a struct into its unmanaged byte layout and sends it as one UDP datagram to the
        /// given localhost port.
        /// </summary>
        private static void Send<T>(int port, T record) where T : struct
        {
            var bytes = new byte[Marshal.SizeOf<T>()];
            // Pinned so the array keeps its address while StructureToPtr writes into it; freed
            // right after.
            var handle = GCHandle.Alloc(bytes, GCHandleType.Pinned);
            // false because the fresh buffer holds no earlier structure to release.
            Marshal.StructureToPtr(record, handle.AddrOfPinnedObject(), false);
            handle.Free();
            using var udp = new UdpClient();
            udp.Send(bytes, bytes.Length, "127.0.0.1", port);
        }

        private static Application UseApplication()
        {
            var app = new Application();
            app.Resources.Add("LightRedBrush", new SolidColorBrush(Color.Red));
            app.Resources.Add("StatusBarIconSize", 12.0);
            Application.Current = app;
            return app;
        }

        /// <summary>
        /// One object plays every service the view models take, so a test can read its counters
        /// after using it for several roles.
        /// </summary>
        private class Fakes : IMainThread, IBattery, IDeviceDisplay, IVersionTracking, INavigationService, IBranchInfo
        {
            /// <summary>
            /// Counts PopModalAsync calls, which is how the tests see that a page closed.
            /// </summary>
            public int Pops;
            public bool IsMainThread => true;
            /// <summary>
            /// Runs the action at once on the calling thread, so UI updates in tests happen inline.
            /// </summary>
            public void BeginInvokeOnMainThread(Action action) => action();
            /// <summary>
            /// These two run on the thread pool rather than inline.
            /// </summary>
            public Task InvokeOnMainThreadAsync(Action action) => Task.Run(action);
            public Task<T> InvokeOnMainThreadAsync<T>(Func<T> func) => Task.Run(func);
            public double ChargeLevel => 0.5;
            public event EventHandler<BatteryInfoChangedEventArgs> BatteryInfoChanged;
            /// <summary>
            /// A 1280 by 720 landscape display at density 1; the change events here are never
            /// raised.
            /// </summary>
            public DisplayInfo MainDisplayInfo => new DisplayInfo(1280, 720, 1, DisplayOrientation.Landscape);
            public bool KeepScreenOn { get; set; }
            public event EventHandler<DisplayInfoChangedEventArgs> MainDisplayInfoChanged;
            public string CurrentVersion => "1.2.3";
            public string CurrentBuild => "45";
            public string BranchName => "dev";
            public string CommitId => "0";
            public Task PushModalAsync<TViewModel, TPage>() where TPage : Page => Task.CompletedTask;
            public Task PopModalAsync()
            {
                Pops++;
                return Task.CompletedTask;
            }
        }
    }
}
