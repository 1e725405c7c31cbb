using System;
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace Velvivik.App.ViewModels
{
    /// <summary>
    /// The drone camera's video stream, which the view plays from RtspUri.
    /// </summary>
    public class CameraViewModel : ViewModelBase
    {
        public IMvxInteraction StartStreamInteraction { get; } = new MvxInteraction();

        public IMvxInteraction StopStreamInteraction { get; } = new MvxInteraction();

        public Uri RtspUri { get; set; }

        /// <summary>
        /// Called when playback did not start in time or failed.
        /// </summary>
        public Task OnRtspPlaybackTimeout() => Task.CompletedTask;
    }

    /// <summary>
    /// Still image, video and multibeam recording; the modifier states come from the gamepad.
    /// </summary>
    public class CameraRecordViewModel : ViewModelBase
    {
        public IMvxAsyncCommand CaptureStillImageCommand { get; } = new MvxAsyncCommand(() => Task.CompletedTask);

        public IMvxAsyncCommand ToggleRecordingCommand { get; } = new MvxAsyncCommand(() => Task.CompletedTask);

        public IMvxCommand ToggleMultibeamRecordingCommand { get; } = new MvxCommand(() => { });

        public bool LeftModifierPressed { get; set; }

        public bool RightModifierPressed { get; set; }
    }
}
