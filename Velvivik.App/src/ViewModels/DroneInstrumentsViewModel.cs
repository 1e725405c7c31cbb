/*
 * The dive screen's instrument panel state: the mode and slider values the view binds to, the
 * status panel toggle, and the drone's notices. A change to the light level is published to the
 * drone, and a change to boost goes to the touch controller. Notices reach Receive through the
 * messenger; the constructor registers for them and ViewDestroy unregisters, so ViewDestroy must
 * run before the object is dropped. Warnings go to the view through an interaction raised on the
 * main thread, while other notices replace the bound Notification. The sensor readings view model
 * is passed the view's appear and disappear calls.
 */
using System;
using System.Text.RegularExpressions;
using CommunityToolkit.Mvvm.Messaging;
using MvvmCross;
using MvvmCross.Base;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Velvivik.App.Messages;
using Velvivik.App.Models;
using Velvivik.App.Protocol;
using Velvivik.App.Services;
using Velvivik.Protocol.Protobuf;
using HeadingMode = Velvivik.App.Models.HeadingMode;

namespace Velvivik.App.ViewModels
{
    /// <summary>
    /// The dive screen's instruments, mode buttons, sliders, status panel, notices and warnings.
    /// </summary>
    public class DroneInstrumentsViewModel : ViewModelBase, IRecipient<ProtocolMessage<Notification>>
    {
        /// <summary>
        /// A notice stays this many milliseconds.
        /// </summary>
        private const double NotificationTimeout = 5000;
        private const int NotificationAnimDuration = 200;

        private readonly MvxInteraction<bool> toggleStatusViewInteraction = new MvxInteraction<bool>();
        private readonly MvxInteraction<Warning> showWarningInteraction = new MvxInteraction<Warning>();
        private readonly IDroneTelemetry telemetry;
        private readonly ITouchGameController touchController;
        private readonly IZeroMqPublisher publisher;
        private readonly IMessenger messenger;
        private readonly IMvxMainThreadAsyncDispatcher dispatcher;
        private bool statusViewVisible;
        private InstrumentsLayoutMode layoutMode;
        private InstrumentsControllerMode controllerMode;
        private DepthMode depthMode;
        private HeadingMode headingMode;
        private double lightLevel;
        /// <summary>
        /// Starts at the slider's neutral midpoint. The setter forwards only changes, so the touch
        /// controller is never sent this starting value; 0.5 would give it a boost and slow input
        /// of 0 anyway.
        /// </summary>
        private double boost = 0.5;
        private NotifyMessage notification;

        public DroneInstrumentsViewModel(IMvxNavigationService navigationService, IDroneTelemetry telemetry,
            ITouchGameController touchController, IZeroMqPublisher publisher, IMessenger messenger,
            IMvxMainThreadAsyncDispatcher dispatcher)
        {
            this.telemetry = telemetry;
            this.touchController = touchController;
            this.publisher = publisher;
            this.messenger = messenger;
            this.dispatcher = dispatcher;
            CameraRecordViewModel = Mvx.IoCProvider.IoCConstruct<CameraRecordViewModel>();
            SensorReadingsViewModel = Mvx.IoCProvider.IoCConstruct<SensorReadingViewModel>();
            ToggleOpenStatusCommand = new MvxCommand(ToggleOpenStatus);
            // The navigation service is used only inside this lambda and is not kept in a field.
            OpenMenuCommand = new MvxAsyncCommand<Type>(viewModelType => navigationService.Navigate(viewModelType));
            // Registers this object for each IRecipient interface it implements, here only
            // Notification. The subscriber sends from its background receive thread, so Receive
            // runs on that thread.
            messenger.RegisterAll(this);
        }

        public CameraRecordViewModel CameraRecordViewModel { get; }

        public SensorReadingViewModel SensorReadingsViewModel { get; }

        /// <summary>
        /// The sonar overlay shows while the drone's multibeam driver is active.
        /// </summary>
        public bool ShowSonarView => telemetry.IsMultibeamDriverActive;

        public bool StatusViewVisible
        {
            get => statusViewVisible;
            set => SetProperty(ref statusViewVisible, value);
        }

        public InstrumentsLayoutMode LayoutMode
        {
            get => layoutMode;
            set => SetProperty(ref layoutMode, value);
        }

        public InstrumentsControllerMode ControllerMode
        {
            get => controllerMode;
            set => SetProperty(ref controllerMode, value);
        }

        public DepthMode DepthMode
        {
            get => depthMode;
            private set => SetProperty(ref depthMode, value);
        }

        public HeadingMode HeadingMode
        {
            get => headingMode;
            private set => SetProperty(ref headingMode, value);
        }

        /// <summary>
        /// The drone's lights, 0 (off) to 1; each change is sent to the drone.
        /// </summary>
        public double LightLevel
        {
            get => lightLevel;
            set
            {
                // SetProperty returns true only when the value differs, so setting the same level
                // again publishes nothing. The drone message carries the level as a float.
                if (SetProperty(ref lightLevel, value))
                    publisher.Publish(new Lights { Value = (float)value });
            }
        }

        /// <summary>
        /// The boost slider, 0 (slow) to 1 (boost) with 0.5 neutral, fed to the touch controls.
        /// </summary>
        public double Boost
        {
            get => boost;
            set
            {
                if (SetProperty(ref boost, value))
                    touchController.UpdateBoost((float)value);
            }
        }

        /// <summary>
        /// The latest of the drone's notices that are not warnings.
        /// </summary>
        public NotifyMessage Notification
        {
            get => notification;
            private set => SetProperty(ref notification, value);
        }

        /// <summary>
        /// The value raised is the panel's state before the toggle, so true asks the view to close it.
        /// </summary>
        public IMvxInteraction<bool> ToggleStatusViewInteraction => toggleStatusViewInteraction;

        public IMvxInteraction<Warning> ShowWarningInteraction => showWarningInteraction;

        public IMvxCommand ToggleOpenStatusCommand { get; }

        /// <summary>
        /// Opens the dive menu pane of the view model type given.
        /// </summary>
        public IMvxAsyncCommand<Type> OpenMenuCommand { get; }

        /// <summary>
        /// Next steps through the enum's values and wraps, so depth goes Altitude, Manual, Off,
        /// then back to Altitude.
        /// </summary>
        public void ToggleDepthMode() => DepthMode = Next(DepthMode);

        public void ToggleHeadingMode() => HeadingMode = Next(HeadingMode);

        /// <summary>
        /// Any level above 0, such as 0.3, turns the lights off; 0 turns them full on. Either way
        /// the change is published through LightLevel.
        /// </summary>
        public void ToggleLightMode() => LightLevel = LightLevel > 0 ? 0 : 1;

        /// <summary>
        /// Warnings and errors are shown as warnings; the other notices as a notification.
        /// </summary>
        public void Receive(ProtocolMessage<Notification> message)
        {
            // Puts a space before each capital letter that follows a lowercase one, so an enum
            // name such as "LowBattery" reads "Low Battery".
            var text = Regex.Replace(message.Payload.Type.ToString(), "(?<=[a-z])([A-Z])", " $1");
            // Compares levels by their enum order, so Warning and every level above it counts as a
            // warning. Only the warning path is dispatched to the main thread; Notification is set
            // on the receiving thread.
            if (message.Payload.Level >= NotificationLevel.Warning)
                dispatcher.ExecuteOnMainThreadAsync(() => showWarningInteraction.Raise(new Warning { Message = text }));
            else
                Notification = new NotifyMessage { Text = text, Timeout = NotificationTimeout, AnimDuration = NotificationAnimDuration };
        }

        public override void ViewAppeared() => SensorReadingsViewModel.ViewAppeared();

        public override void ViewDisappeared() => SensorReadingsViewModel.ViewDisappeared();

        public override void ViewDestroy(bool viewFinishing = true)
        {
            // After this no more notices arrive. The sensor readings view model is not passed this
            // call.
            messenger.UnregisterAll(this);
        }

        private void ToggleOpenStatus()
        {
            // Raising before the flip is what makes the interaction carry the old state. With the
            // two lines swapped, the view would be told to open a panel that should close.
            toggleStatusViewInteraction.Raise(StatusViewVisible);
            StatusViewVisible = !StatusViewVisible;
        }

        private static T Next<T>(T value) where T : struct, Enum
        {
            var values = Enum.GetValues<T>();
            // A value not among the enum's values gives an index of -1, which wraps to the first
            // value.
            return values[(Array.IndexOf(values, value) + 1) % values.Length];
        }
    }
}
