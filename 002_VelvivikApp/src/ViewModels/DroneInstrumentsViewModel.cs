using System;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Velvivik.App.Models;

namespace Velvivik.App.ViewModels
{
    /// <summary>
    /// The dive screen's instruments, mode buttons, status panel and warnings.
    /// </summary>
    public class DroneInstrumentsViewModel : ViewModelBase
    {
        private readonly MvxInteraction<bool> toggleStatusViewInteraction = new MvxInteraction<bool>();
        private bool showSonarView;
        private bool statusViewVisible;
        private InstrumentsLayoutMode layoutMode;
        private InstrumentsControllerMode controllerMode;

        public DroneInstrumentsViewModel(IMvxNavigationService navigationService)
        {
            CameraRecordViewModel = Mvx.IoCProvider.IoCConstruct<CameraRecordViewModel>();
            SensorReadingsViewModel = Mvx.IoCProvider.IoCConstruct<SensorReadingViewModel>();
            ToggleOpenStatusCommand = new MvxCommand(ToggleOpenStatus);
            OpenMenuCommand = new MvxAsyncCommand<Type>(viewModelType => navigationService.Navigate(viewModelType));
        }

        public CameraRecordViewModel CameraRecordViewModel { get; }

        public SensorReadingViewModel SensorReadingsViewModel { get; }

        public bool ShowSonarView
        {
            get => showSonarView;
            set => SetProperty(ref showSonarView, value);
        }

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

        /// <summary>
        /// The value raised is the panel's state before the toggle, so true asks the view to close it.
        /// </summary>
        public IMvxInteraction<bool> ToggleStatusViewInteraction => toggleStatusViewInteraction;

        public IMvxInteraction<Warning> ShowWarningInteraction { get; } = new MvxInteraction<Warning>();

        public IMvxCommand ToggleOpenStatusCommand { get; }

        /// <summary>
        /// Opens the dive menu pane of the view model type given.
        /// </summary>
        public IMvxAsyncCommand<Type> OpenMenuCommand { get; }

        public void ToggleDepthMode()
        {
        }

        public void ToggleHeadingMode()
        {
        }

        public void ToggleLightMode()
        {
        }

        private void ToggleOpenStatus()
        {
            toggleStatusViewInteraction.Raise(StatusViewVisible);
            StatusViewVisible = !StatusViewVisible;
        }
    }
}
