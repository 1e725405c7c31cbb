/*
 * Turns telemetry from the drone client, the surface-unit (Wsu) client and Cygnus sensor events
 * into bindable status-bar values for the main page. Each event handler restarts a Stopwatch for
 * its source and writes properties whose setters skip unchanged values and also announce the
 * derived properties that depend on them. A one-second System.Timers.Timer refreshes the clock and
 * compares those stopwatches against timeouts, clearing or flagging stale data. Demo mode fills
 * fixed values at construction, and a message from SettingsViewModel re-announces unit-dependent
 * values after the settings page closes.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Timers;
using System.Windows.Input;
using Velvivik.DiveBuddy.Services;
using Velvivik.DiveBuddy.Utils;
using Velvivik.Protocol;
using Xamarin.Essentials;
using Velvivik.DiveBuddy.Essentials;
using Xamarin.Forms;

namespace Velvivik.DiveBuddy.ViewModels
{
    public class MainPageViewModel : ViewModelBase
    {
        private readonly IBattery battery;
        private readonly IDeviceDisplay deviceDisplay;
        private readonly ISettings settings;

        private short diveTimeSec;
        private short? waterTemperature;
        private byte? droneBatteryLevel;
        private byte? surfaceUnitBatteryLevel;
        private byte? deviceBatteryLevel;
        private string deviceTime;
        private uint powerOnTimeMiliSec;
        private bool surfaceUnitConnected;
        /// <summary>
        /// -1 means no recording in progress; IsRecording treats any value from 0 upward as
        /// recording.
        /// </summary>
        private short cameraRecordTime = -1;
        private ICommand showSettingsCommand;
        private int? depthMm;
        private float? heading;
        private string sensorReading;
        private bool sensorReadingTimeout;
        private bool droneDiscovered;
        private string notificationMessage;
        private bool showNotificationMessage;

        /// <summary>
        /// Ticks every second and drives the clock and all staleness timeouts in OnTimerElapsed.
        /// </summary>
        private readonly Timer clockTimer;
        /// <summary>
        /// Time since the last packet from each source. Each stays unstarted, reading 0 ms, until
        /// its first packet, so its timeout cannot fire before then.
        /// </summary>
        private readonly Stopwatch droneStopWatch;
        private readonly Stopwatch wsuStopWatch;
        private readonly Stopwatch sensorStopWatch;
        /// <summary>
        /// Time since NotificationMessage last changed; it is stopped once the banner is hidden.
        /// </summary>
        private readonly Stopwatch notificationStopWatch;

        public short DiveTimeSec
        {
            get => diveTimeSec;
            set
            {
                if (diveTimeSec == value)
                {
                    return;
                }

                diveTimeSec = value;
                // DiveTime is computed from this value, so its binding is notified as well.
                RaisePropertyChanged("DiveTime");
                RaisePropertyChanged("DiveTimeSec");
            }
        }

        /// <summary>
        /// Zero or negative dive times show as TimeSpan.Zero, e.g. -5 gives 00:00.
        /// </summary>
        public TimeSpan DiveTime => DiveTimeSec > 0 ? TimeSpan.FromSeconds(DiveTimeSec) : TimeSpan.Zero;

        public short? WaterTemperature
        {
            get => waterTemperature;
            set
            {
                // Nullable.Equals treats two nulls as equal, so clearing a value that is already
                // null raises nothing.
                if (Nullable.Equals(WaterTemperature, value))
                {
                    return;
                }

                waterTemperature = value;
                RaisePropertyChanged("WaterTemperature");
            }
        }

        public byte? DroneBatteryLevel
        {
            get => droneBatteryLevel;
            set
            {
                if (Nullable.Equals(DroneBatteryLevel, value))
                {
                    return;
                }

                droneBatteryLevel = value;
                RaisePropertyChanged("DroneBatteryLevel");
            }
        }

        public byte? SurfaceUnitBatteryLevel
        {
            get => surfaceUnitBatteryLevel;
            set
            {
                if (Nullable.Equals(SurfaceUnitBatteryLevel, value))
                {
                    return;
                }

                surfaceUnitBatteryLevel = value;
                RaisePropertyChanged("SurfaceUnitBatteryLevel");
            }
        }

        public byte? DeviceBatteryLevel
        {
            get => deviceBatteryLevel;
            set
            {
                if (Nullable.Equals(DeviceBatteryLevel, value))
                {
                    return;
                }

                deviceBatteryLevel = value;
                RaisePropertyChanged("DeviceBatteryLevel");
            }
        }

        public string DeviceTime
        {
            get => deviceTime;
            set
            {
                if (string.Equals(deviceTime, value, StringComparison.Ordinal))
                {
                    return;
                }

                deviceTime = value;
                RaisePropertyChanged("DeviceTime");
            }
        }

        public uint PowerOnTimeMiliSec
        {
            get => powerOnTimeMiliSec;
            set
            {
                if (powerOnTimeMiliSec == value)
                {
                    return;
                }

                powerOnTimeMiliSec = value;
                RaisePropertyChanged("PowerOnTime");
                RaisePropertyChanged("PowerOnTimeMiliSec");
            }
        }

        public TimeSpan PowerOnTime => TimeSpan.FromMilliseconds(PowerOnTimeMiliSec);

        public bool SurfaceUnitConnected
        {
            get => surfaceUnitConnected;
            set
            {
                if (surfaceUnitConnected == value)
                {
                    return;
                }

                surfaceUnitConnected = value;

                // SurfaceUnitSsid and SurfaceUnitIcon are computed from this flag, so they are
                // announced again.
                RaisePropertyChanged("SurfaceUnitSsid");
                RaisePropertyChanged("SurfaceUnitIcon");
                RaisePropertyChanged("SurfaceUnitConnected");
            }
        }

        /// <summary>
        /// Demo mode always reports Connected, even while SurfaceUnitConnected is false.
        /// </summary>
        public string SurfaceUnitSsid => !SurfaceUnitConnected && !UseDemoMode
            ? Strings.NotConnected
            : Strings.Connected;

        public string SurfaceUnitIcon => SurfaceUnitConnected
            ? "status_bar_wifi.png"
            : "status_bar_wifi_none.png";

        public short CameraRecordTime
        {
            get => cameraRecordTime;
            set
            {
                if (cameraRecordTime == value)
                {
                    return;
                }

                cameraRecordTime = value;
                // IsRecording and CameraRecordTimeSpan are derived from this value.
                RaisePropertyChanged("IsRecording");
                RaisePropertyChanged("CameraRecordTimeSpan");
                RaisePropertyChanged("CameraRecordTime");
}
        }

        /// <summary>
        /// For example, -1 gives false and 0 gives true.
        /// </summary>
        public bool IsRecording => CameraRecordTime > -1;

        public TimeSpan CameraRecordTimeSpan => IsRecording ? TimeSpan.FromSeconds(CameraRecordTime) : TimeSpan.Zero;

        public ICommand ShowSettingsCommand
        {
            get => showSettingsCommand;
            private set
            {
                if (Equals(showSettingsCommand, value))
                {
                    return;
                }

                showSettingsCommand = value;
                RaisePropertyChanged("ShowSettingsCommand");
            }
        }

        public int? DepthMm
        {
            get => depthMm;
            set
            {
                if (Nullable.Equals(DepthMm, value))
                {
                    return;
                }

                depthMm = value;
                RaisePropertyChanged("DepthMm");
            }
        }

        public float? Heading
        {
            get => heading;
            set
            {
                if (Nullable.Equals(Heading, value))
                {
                    return;
                }

                heading = value;
                RaisePropertyChanged("Heading");
            }
        }

        /// <summary>
        /// In this class it is announced again only when SensorReadingTimeout changes, so a change
        /// in the connected drone's features alone does not refresh this binding.
        /// </summary>
        public bool IsSensorReadingVisible => !SensorReadingTimeout && FeatureToggle.IsAvailableInConnectedDrone(Feature.SENSOR_CYGNUS);

        public string SensorReading
        {
            get => sensorReading;
            set
            {
                if (string.Equals(sensorReading, value, StringComparison.Ordinal))
                {
                    return;
                }

                sensorReading = value;
                RaisePropertyChanged("SensorReading");
            }
        }

        public bool SensorReadingTimeout
        {
            get => sensorReadingTimeout;
            set
            {
                if (sensorReadingTimeout != value)
                {
                    sensorReadingTimeout = value;
                    RaisePropertyChanged("SensorReadingTimeout");
                    RaisePropertyChanged("IsSensorReadingVisible");
                }
            }
        }

        /// <summary>
        /// Requires both the back-stream feature on the connected drone and the iOS platform.
        /// </summary>
        public bool DeviceSupportsTwoStreams => FeatureToggle.IsAvailableInConnectedDrone(Feature.STREAMING_BACK) && Device.RuntimePlatform == "iOS";   
        public bool ExternalCameraAvailable => FeatureToggle.IsAvailableInConnectedDrone(Feature.STREAMING_BACK);
        public bool ShowCamToggle => DroneDiscovered && ExternalCameraAvailable;

        public bool DroneDiscovered
        {
            get => droneDiscovered;
            set
            {
                if (droneDiscovered == value)
                {
                    return;
                }

                droneDiscovered = value;
                // None of the properties derived from DroneDiscovered has its own setter, so each
                // one is announced here.
                RaisePropertyChanged("DeviceSupportsTwoStreams");
                RaisePropertyChanged("ShowCamToggle");
                RaisePropertyChanged("LoadingMessage");
                RaisePropertyChanged("ExternalCameraAvailable");
                RaisePropertyChanged("DroneDiscovered");
            }
        }

        /// <summary>
        /// True only for a phone held in portrait; OnMainDisplayInfoChanged announces it again when
        /// the display changes.
        /// </summary>
        public bool HideStatusBarItemInPortrait => deviceDisplay.MainDisplayInfo.Orientation == DisplayOrientation.Portrait && DeviceInfo.Idiom == DeviceIdiom.Phone;

        public bool UseDemoMode => Settings.UseDemoMode;

        public string LoadingMessage => DroneDiscovered ? Strings.ConnectingToVideoStream : Strings.SearchingForDrone;

        public string NotificationMessage
        {
            get => notificationMessage;
            set
            {
                // New text shows the banner and restarts its stopwatch, and OnTimerElapsed hides
                // it on the first tick after 2 s, so it stays up for 2–3 s. Assigning the same
                // text again does nothing, so a repeated message is not shown again.
                if (notificationMessage != value)
                {
                    notificationMessage = value;
                    RaisePropertyChanged(nameof(NotificationMessage));
                    ShowNotificationMessage = true;
                    notificationStopWatch.Restart();
                }
            }
        }

        public bool ShowNotificationMessage
        {
            get => showNotificationMessage;
            set
            {
                if (showNotificationMessage == value)
                {
                    return;
                }

                showNotificationMessage = value;
                RaisePropertyChanged(nameof(ShowNotificationMessage));
            }
        }

        /// <summary>
        /// Uses the desktop icon for desktops and for iOS apps running on a Mac, the tablet icon
        /// for tablets, and the phone icon otherwise.
        /// </summary>
        public string DeviceBatteryIcon => DeviceInfo.Idiom == DeviceIdiom.Desktop || App.IsiOSApplicationOnMac ? FontAwesomeSolid.Desktop : DeviceInfo.Idiom == DeviceIdiom.Tablet ? FontAwesomeSolid.Tablet : FontAwesomeSolid.Phone;

        public MainPageViewModel(IMainThread mainThread, IBattery battery, IDeviceDisplay deviceDisplay, ISettings settings) : base(mainThread)
        {
            this.battery = battery;
            this.deviceDisplay = deviceDisplay;
            this.settings = settings;
            this.deviceDisplay.MainDisplayInfoChanged += OnMainDisplayInfoChanged;
            SurfaceUnitConnected = false;
            // Surface-unit packets only feed the battery level and the 10 s timeout; it is drone
            // packets that set SurfaceUnitConnected to true.
            App.WsuClient.WsuTelemetryDataReceived += OnWsuTelemetryDataReceived;
            App.DroneClient.DroneTelemetryDataReceived += OnDroneTelemetryDataReceived;
            App.DroneClient.CygnusDataReceived += OnCygnusDataReceived;
            // After the settings page closes, these three are announced again so their bindings
            // re-evaluate under the possibly changed unit settings.
            MessagingCenter.Subscribe<SettingsViewModel>(this, SettingsViewModel.SettingsClosedMessage, _ => {
                RaisePropertyChanged("WaterTemperature");
                RaisePropertyChanged("DepthMm");
                RaisePropertyChanged("SensorReading");
            });
            ShowNotificationMessage = false;

            clockTimer = new Timer { Interval = 1000 };
            clockTimer.Elapsed += OnTimerElapsed;
            clockTimer.Start();
            // Called directly so the clock shows before the first one-second tick.
            UpdateTime();

            droneStopWatch = new Stopwatch();
            wsuStopWatch = new Stopwatch();
            sensorStopWatch = new Stopwatch();
            notificationStopWatch = new Stopwatch();
            // Starts hidden because the sensor stopwatch stays unstarted until a valid reading or
            // one with echoes arrives, so the 5 s timeout alone could not hide it at startup.
            SensorReadingTimeout = true;
            
            battery.BatteryInfoChanged += OnDeviceBatteryInfoChanged;

            // The navigation service is resolved from the container each time the command runs.
            ShowSettingsCommand = new Command(async () =>
            {
                await IocProvider.Container.GetInstance<INavigationService>().PushModalAsync<SettingsViewModel, SettingsPage>();
            });

            if (UseDemoMode)
            {
                // These values stay until real packets arrive: with no drone or surface-unit
                // packets, those stopwatches never start and the timer never clears them.
                SetDemoValues();
            }
        }

        /// <summary>
        /// 5 * 60 * 1000 ms is five minutes of power-on time, and 10500 mm is 10.5 m of depth.
        /// </summary>
        private void SetDemoValues()
        {
            DroneBatteryLevel = 100;
            SurfaceUnitBatteryLevel = 100;
            DeviceBatteryLevel = 100;
            DepthMm = 10500;
            Heading = 95;
            SensorReading = "15.5";
            WaterTemperature = 65;
            PowerOnTimeMiliSec = 5 * 60 * 1000;
        }

        private void OnMainDisplayInfoChanged(object sender, DisplayInfoChangedEventArgs e)
        {
            RaisePropertyChanged(nameof(HideStatusBarItemInPortrait));
        }

        public void OnAppearing()
        {
            // Only levels above -1 are used, and the 0–1 fraction is scaled to a percentage, e.g.
            // 0.42 becomes 42.
            if (battery.ChargeLevel > -1)
            {
                DeviceBatteryLevel = Convert.ToByte(battery.ChargeLevel * 100);
            }
        }

        private void OnWsuTelemetryDataReceived(object sender, WsuTelemetryData data)
        {
            // Marks the surface unit as alive for the 10 s timeout in OnTimerElapsed.
            wsuStopWatch.Restart();

            SurfaceUnitBatteryLevel = data.BatteryLevel;
        }

        private void OnDroneTelemetryDataReceived(object sender, TelemetryDataV2 e)
        {
            droneStopWatch.Restart();
            // This is the only place that sets the connected flag to true; only the surface-unit
            // timeout clears it.
            SurfaceUnitConnected = true;
            DroneBatteryLevel = e.BatteryStateOfChargeRelative;
            DiveTimeSec = e.DiveTime;
            WaterTemperature = e.TempWater;
            CameraRecordTime = e.CameraRecordTime;

            // Limits updates to once per second of drone time: with 5000 stored, 5800 is skipped
            // and 6000 is taken. The operands are unsigned, so in the default unchecked context a
            // smaller time wraps to a large difference and is still accepted.
            if (e.Time - PowerOnTimeMiliSec >= 1000)
            {
                PowerOnTimeMiliSec = e.Time;
            }

            // A missing depth starts at 0, so the 10 cm rule below applies even to the first
            // packet: a first depth of 80 mm leaves 0, while 150 mm replaces it.
            if (!DepthMm.HasValue)
            {
                DepthMm = 0;
            }
            // Only update if new depth is +-10cm from what we already have
            if (DepthMm.HasValue && Math.Abs(DepthMm.Value - e.Depth) >= 100)
            {
                DepthMm = e.Depth;
            }

            // Heading follows the same pattern with a 1-degree threshold; Normalize.Heading maps
            // yaw into (0, 360], e.g. -90 to 270 and 0 to 360.
            if (!Heading.HasValue)
            {
                Heading = 0;
            }
            var normalizedYaw = Utils.Normalize.Heading(e.PoseYaw);
            // Only update if new heading is +-1 degree from what we already have
            if (Heading.HasValue && Math.Abs(normalizedYaw - Heading.Value) >= 1)
            {
                // The difference is not wrapped around the circle, so 359.6 stored against a new
                // 0.4 differs by 359.2 and does update.
                Heading = normalizedYaw;
            }
        }

        private void OnDeviceBatteryInfoChanged(object sender, BatteryInfoChangedEventArgs e)
        {
            // Same conversion as OnAppearing, applied whenever the battery reports a change.
            if (e.ChargeLevel > -1)
            {
                DeviceBatteryLevel = Convert.ToByte(e.ChargeLevel * 100);
            }
        }

        private void OnCygnusDataReceived(object sender, CygnusData cygnusData)
        {
            // A ValidMeasurement of 1 is the only value treated as valid.
            if (cygnusData.ValidMeasurement == 1)
            {
                // Only write valid readings as valid
                sensorStopWatch.Restart();
                SensorReadingTimeout = false;
                // Formatted once on arrival, using the settings.UseMeters value current at that
                // moment.
                SensorReading = MmValueConverter.FormatMmValue(cygnusData.ThicknessMeasurement, settings.UseMeters);
            }
            else
            {
                // An invalid reading shows one dash more than its echo count, e.g. 2 echoes give
                // three dashes; counts above 3 show an empty string.
                switch (cygnusData.EchoCount)
                {
                    case 0:
                        SensorReading = "-";
                        break;
                    case 1:
                        SensorReading = "--";
                        break;
                    case 2:
                        SensorReading = "---";
                        break;
                    case 3:
                        SensorReading = "----";
                        break;
                    default:
                        SensorReading = string.Empty;
                        break;
                }

                // Only reset timeout if we got an invalid reading _with_ echos.
                // Reading with no echoes means the pointy end is not in the water
                // and we want the reading to timeout by design.
                if (cygnusData.EchoCount > 0)
                {
                    SensorReadingTimeout = false;
                    sensorStopWatch.Restart();
                }
            }

            // This is checked when a packet arrives and also every second by the clock timer.
            if (sensorStopWatch.ElapsedMilliseconds > 5000)
            {
                SensorReadingTimeout = true;
            }
        }

        /// <summary>
        /// System.Timers.Timer raises this on a thread-pool thread, so the property sets here rely
        /// on ViewModelBase posting notifications to the main thread.
        /// </summary>
        private void OnTimerElapsed(object sender, ElapsedEventArgs e)
        {
            UpdateTime();

            // Ten seconds without surface-unit packets marks the unit disconnected and clears its
            // battery level.
            if (wsuStopWatch.ElapsedMilliseconds > 10000)
            {
                SurfaceUnitConnected = false;
                SurfaceUnitBatteryLevel = null;
            }

            if (sensorStopWatch.ElapsedMilliseconds > 5000)
            {
                SensorReadingTimeout = true;
            }

            // CameraRecordTime and PowerOnTimeMiliSec are not reset here and keep their last drone
            // values.
            if (droneStopWatch.ElapsedMilliseconds >  5000)
            {
                // Reset some things if the drone has been disconnected or program is just started
                DroneBatteryLevel = null;
                DiveTimeSec = 0;
                WaterTemperature = null;
                DepthMm = null;
                Heading = null;
                SensorReading = null;
            }

            // Stop freezes the elapsed time above 2000 ms, so later ticks keep assigning false,
            // which the setter ignores until NotificationMessage restarts the stopwatch.
            if (notificationStopWatch.ElapsedMilliseconds > 2000)
            {
                ShowNotificationMessage = false;
                notificationStopWatch.Stop();
            }
        }

        private void UpdateTime()
        {
            // Local time as 24-hour hours and minutes, e.g. 14:05.
            DeviceTime = DateTime.Now.ToString("HH:mm");
        }
    }
}
