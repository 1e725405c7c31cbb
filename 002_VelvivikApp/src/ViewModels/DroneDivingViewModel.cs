using MvvmCross;
using Velvivik.App.Services;

namespace Velvivik.App.ViewModels
{
    /// <summary>
    /// The dive screen: its instruments, camera and the drone's telemetry.
    /// </summary>
    public class DroneDivingViewModel : ViewModelBase
    {
        public DroneDivingViewModel(IDroneTelemetry telemetry)
        {
            Telemetry = telemetry;
            InstrumentsViewModel = Mvx.IoCProvider.IoCConstruct<DroneInstrumentsViewModel>();
            CameraViewModel = Mvx.IoCProvider.IoCConstruct<CameraViewModel>();
        }

        public IDroneTelemetry Telemetry { get; }

        public DroneInstrumentsViewModel InstrumentsViewModel { get; }

        public CameraViewModel CameraViewModel { get; }
    }
}
