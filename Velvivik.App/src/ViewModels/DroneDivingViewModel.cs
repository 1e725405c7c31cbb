using MvvmCross;
using Velvivik.App.Services;

namespace Velvivik.App.ViewModels
{
    /// <summary>
    /// The dive screen: its instruments, camera and the drone's telemetry. The view's lifecycle is
    /// passed on to the view models it holds.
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

        public override void ViewAppeared()
        {
            InstrumentsViewModel.ViewAppeared();
            CameraViewModel.ViewAppeared();
        }

        public override void ViewDisappearing() => CameraViewModel.ViewDisappearing();

        public override void ViewDisappeared() => InstrumentsViewModel.ViewDisappeared();

        public override void ViewDestroy(bool viewFinishing = true) => InstrumentsViewModel.ViewDestroy(viewFinishing);
    }
}
