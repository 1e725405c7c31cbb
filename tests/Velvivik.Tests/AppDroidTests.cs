using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Android.Hardware.Input;
using Android.Runtime;
using Android.Views;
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
        private sealed class ButtonWatchingActivity : GameControllerBaseActivity<EmptyViewModel>
        {
            public readonly List<(ButtonType, bool)> Changes = new();

            public void Create() => OnCreate(null);

            protected override void OnButtonChanged(ButtonChangeEventArgs args) => Changes.Add((args.Button, args.Pressed));
        }

        [Fact]
        public void GamepadKeysReachTheActivityAsButtonChangesAndKeyboardKeysPassBy()
        {
            var ioc = MvxIoCProvider.Initialize();
            ioc.RegisterSingleton<ILoggerFactory>(NullLoggerFactory.Instance);
            ioc.RegisterSingleton<IPhysicalGameController>(new PhysicalGameController(NullLogger<PhysicalGameController>.Instance, null));
            InputManager.AddDevice(new InputDevice(7, "Xbox Wireless Controller", InputSourceType.Gamepad | InputSourceType.Joystick));
            try
            {
                var activity = new ButtonWatchingActivity { ViewModel = new EmptyViewModel() };
                activity.Create();

                Assert.True(activity.DispatchKeyEvent(new KeyEvent(KeyEventActions.Down, Keycode.ButtonA, 7, InputSourceType.Gamepad)));
                activity.DispatchKeyEvent(new KeyEvent(KeyEventActions.Up, Keycode.ButtonA, 7, InputSourceType.Gamepad));
                activity.DispatchKeyEvent(new KeyEvent(KeyEventActions.Down, Keycode.VolumeUp, 1, InputSourceType.Keyboard));

                Assert.Equal(new[] { (ButtonType.A, true), (ButtonType.A, false) }, activity.Changes);
            }
            finally
            {
                InputManager.RemoveDevice(7);
            }
        }

        [Fact]
        public async Task SaveFilePickerWritesTheFileToTheDocumentPicked()
        {
            using var run = new AndroidAppRun();
            run.Start(new Android.App.Application());
            var source = Path.Combine(AndroidHostRuntime.DataDirectory, "dive.csv");
            File.WriteAllText(source, "depth;12.5");

            var save = new SaveFilePicker(NullLogger<SaveFilePicker>.Instance).Save(new ShareFile(source, "text/csv"));
            Assert.True(AndroidAppRun.Until(() => save.IsCompleted));
            await save;

            Assert.Equal("depth;12.5", File.ReadAllText(Path.Combine(AndroidHostRuntime.DataDirectory, "content", "dive.csv")));
        }
    }
}
