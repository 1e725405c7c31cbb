/*
 * Registers the start view model, a real file system and the app's services with the MvvmCross
 * container, then the dive log services. Every service except the file system is a lazy singleton,
 * built with its dependencies on first resolve and shared after that.
 */
using System.IO.Abstractions;
using MvvmCross;
using MvvmCross.ViewModels;
using Velvivik.App.Protocol;
using Velvivik.App.Services;
using Velvivik.App.Services.Mission;

namespace Velvivik.App
{
    public partial class App : MvxApplication
    {
        public override void Initialize()
        {
            // MiniHomeViewModel is the first screen shown.
            RegisterAppStart<ViewModels.MiniHomeViewModel>();
            // Registered as an existing instance, so it is created now.
            Mvx.IoCProvider.RegisterSingleton<IFileSystem>(new FileSystem());
            // The connection's parts, built when Setup constructs the drone client, after the messenger.
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<ITcpClient, TcpClient>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IDroneTelemetry, DroneTelemetry>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IMissionStatusTelemetry, MissionStatusTelemetry>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<ICurrentDroneService, CurrentDroneService>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<ITouchGameController, TouchGameController>();
            // Anything asking for IInputController receives UnifiedGameController.
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IInputController, UnifiedGameController>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IAdaptiveBitrateService, AdaptiveBitrateService>();
            // Registered under their own class, since DroneClient takes the publishers by concrete
            // type.
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<MotionDataPublisher, MotionDataPublisher>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<WatchdogPublisher, WatchdogPublisher>();
            RegisterDiveLogServices();
        }
    }
}
