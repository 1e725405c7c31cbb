using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Android.Hardware.Input;
using Android.Runtime;
using Android.Views;
using CommunityToolkit.Mvvm.Messaging;
using Velvivik.Protocol;
using Velvivik.Protocol.Protobuf;
using GuestPortDevice = Velvivik.Protocol.GuestPortDevice;
using GuestPortInfo = Velvivik.Protocol.GuestPortInfo;
using Velvivik.App.Droid;
using Velvivik.App.Droid.Services;
using Velvivik.App.Models;
using Velvivik.App.Services;
using Velvivik.App.ViewModels.Utils;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using MvvmCross.IoC;
using Xamarin.Essentials;
using Xunit;

namespace Velvivik.Tests
{
    public class AppDroidTests
    {
        /// <summary>
        /// Records every button change the base activity reports, in order, so the test can compare
        /// the whole sequence.
        /// </summary>
        private sealed class ButtonWatchingActivity : GameControllerBaseActivity<EmptyViewModel>
        {
            public readonly List<(ButtonType, bool)> Changes = new();

            /// <summary>
            /// Exposes the protected OnCreate with no saved state, so the activity can be created
            /// without an Android lifecycle.
            /// </summary>
            public void Create() => OnCreate(null);

            protected override void OnButtonChanged(ButtonChangeEventArgs args) => Changes.Add((args.Button, args.Pressed));
        }

        [Fact]
        public void GamepadKeysReachTheActivityAsButtonChangesAndKeyboardKeysPassBy()
        {
            // The logger factory and the physical game controller are registered in the container
            // before the activity is created below.
            var ioc = MvxIoCProvider.Initialize();
            ioc.RegisterSingleton<ILoggerFactory>(NullLoggerFactory.Instance);
            ioc.RegisterSingleton<IPhysicalGameController>(new PhysicalGameController(NullLogger<PhysicalGameController>.Instance, null));
            // Device id 7 is the id the key events below carry, and the gamepad and joystick
            // sources mark it as a game controller.
            InputManager.AddDevice(new InputDevice(7, "Xbox Wireless Controller", InputSourceType.Gamepad | InputSourceType.Joystick));
            try
            {
                var activity = new ButtonWatchingActivity { ViewModel = new EmptyViewModel() };
                activity.Create();

                // DispatchKeyEvent returns true for a gamepad key that was handled.
                Assert.True(activity.DispatchKeyEvent(new KeyEvent(KeyEventActions.Down, Keycode.ButtonA, 7, InputSourceType.Gamepad)));
                activity.DispatchKeyEvent(new KeyEvent(KeyEventActions.Up, Keycode.ButtonA, 7, InputSourceType.Gamepad));
                // A keyboard key from device 1, which is not registered as a gamepad, must produce
                // no button change: the assertion below expects only the press and release of A.
                activity.DispatchKeyEvent(new KeyEvent(KeyEventActions.Down, Keycode.VolumeUp, 1, InputSourceType.Keyboard));

                Assert.Equal(new[] { (ButtonType.A, true), (ButtonType.A, false) }, activity.Changes);
            }
            finally
            {
                // Removed even when an assertion fails, so the registered device does not reach
                // other tests.
                InputManager.RemoveDevice(7);
            }
        }

        [Fact]
        public void WithAGripperTheTriggersBoostOnlyWhileTheRightModifierIsHeld()
        {
            var ports = new GuestPortInfo();
            // A Newton gripper on guest port 1 is what switches the triggers into gripper mode
            // once the feature toggles are updated.
            ports.Gp1!.DeviceList!.Devices = new[] { new GuestPortDevice { DeviceId = GuestPortDeviceID.BlueRoboticsNewton } };
            FeatureToggle.UpdateEnabledFeatures(DroneModel.Unknown, new VersionInfo("4.2.40-master"), Array.Empty<string>(), ports, PersistentStorageSettingsUtil.GetAllWritable());
            var controller = new PhysicalGameController(NullLogger<PhysicalGameController>.Instance, new DroneTelemetry(new WeakReferenceMessenger()));
            // One move event with the Gas axis at full, sent from device 8; the same event is
            // dispatched twice, once with R1 held and once after it is released.
            var triggers = new MotionEvent(MotionEventActions.Move, 0, 0, new[] { (0f, 0f) }, 8, InputSourceType.Joystick, new Dictionary<Axis, float> { [Axis.Gas] = 1f });
            InputManager.AddDevice(new InputDevice(8, "Xbox Wireless Controller", InputSourceType.Gamepad | InputSourceType.Joystick));
            try
            {
                // R1 pressed: the assertions show the trigger then gives a boost of 1.
                controller.DispatchKeyEvent(new KeyEvent(KeyEventActions.Down, Keycode.ButtonR1, 8, InputSourceType.Gamepad));
                controller.DispatchGenericMotionEvent(triggers);
                var boosted = controller.GetMotionDataSnapshot().BoostInput;
                // R1 released: the same trigger now leaves the boost at 0, so (1, 0) is expected.
                controller.DispatchKeyEvent(new KeyEvent(KeyEventActions.Up, Keycode.ButtonR1, 8, InputSourceType.Gamepad));
                controller.DispatchGenericMotionEvent(triggers);

                Assert.Equal((1f, 0f), (boosted, controller.GetMotionDataSnapshot().BoostInput));
                // The trigger is seen as gripper input in either case, giving a gripping velocity
                // of 1.
                Assert.Equal(1f, controller.GetGripperDataSnapshot().GrippingVelocity);
            }
            finally
            {
                InputManager.RemoveDevice(8);
                // Recomputes the features with empty guest ports, so the gripper does not carry
                // into other tests.
                FeatureToggle.UpdateEnabledFeatures(DroneModel.Unknown, new VersionInfo("4.2.40-master"), Array.Empty<string>(), new GuestPortInfo(), PersistentStorageSettingsUtil.GetAllWritable());
            }
        }

        [Fact]
        public async Task SaveFilePickerWritesTheFileToTheDocumentPicked()
        {
            // The run is disposed at the end of the test, which shuts down the started
            // application.
            using var run = new AndroidAppRun();
            run.Start(new Android.App.Application());
            // The source file is written under the host's data directory, and the picked document
            // is expected under its content folder with the same name.
            var source = Path.Combine(AndroidHostRuntime.DataDirectory, "dive.csv");
            File.WriteAllText(source, "depth;12.5");

            var save = new SaveFilePicker(NullLogger<SaveFilePicker>.Instance).Save(new ShareFile(source, "text/csv"));
            // Polled until the save task completes, then awaited so that any exception it ended
            // with fails the test.
            Assert.True(AndroidAppRun.Until(() => save.IsCompleted));
            await save;

            Assert.Equal("depth;12.5", File.ReadAllText(Path.Combine(AndroidHostRuntime.DataDirectory, "content", "dive.csv")));
        }
    }
}
