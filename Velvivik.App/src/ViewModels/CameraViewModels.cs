/*
 * CameraViewModel uses interactions to ask the view to start and stop RTSP playback as the view
 * appears and disappears, and it retries after a playback timeout while the view is still shown.
 * The streaming flag links the view's lifecycle to that retry. CameraRecordViewModel publishes
 * camera commands through the ZeroMQ publisher. Its two recording toggles share a single RecordOn
 * message, which carries both flags and is sent whenever either one changes.
 */
using System;
using System.Threading.Tasks;
using MvvmCross.Base;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Velvivik.App.Protocol;
using Velvivik.Protocol.Protobuf;

namespace Velvivik.App.ViewModels
{
    /// <summary>
    /// The drone camera's video stream, which the view plays from RtspUri while it is shown.
    /// </summary>
    public class CameraViewModel : ViewModelBase
    {
        public const int RtspPort = 8554;

        static readonly TimeSpan RestartDelay = TimeSpan.FromSeconds(1);

        readonly MvxInteraction startStreamInteraction = new MvxInteraction();
        readonly MvxInteraction stopStreamInteraction = new MvxInteraction();
        readonly IMvxMainThreadAsyncDispatcher dispatcher;
        /// <summary>
        /// This is set by the lifecycle methods and read after the retry delay, which may run on a
        /// pool thread.
        /// </summary>
        bool streaming;

        public CameraViewModel(IMvxMainThreadAsyncDispatcher dispatcher)
        {
            this.dispatcher = dispatcher;
        }

        public IMvxInteraction StartStreamInteraction => startStreamInteraction;

        public IMvxInteraction StopStreamInteraction => stopStreamInteraction;

        public Uri RtspUri => new Uri($"rtsp://{Settings.DroneAddress}:{RtspPort}/onboard");

        public override void ViewAppeared()
        {
            streaming = true;
            startStreamInteraction.Raise();
        }

        public override void ViewDisappearing()
        {
            streaming = false;
            stopStreamInteraction.Raise();
        }

        /// <summary>
        /// Called when playback did not start in time or failed: the stream is started again after
        /// a pause, unless the view has gone meanwhile.
        /// </summary>
        public async Task OnRtspPlaybackTimeout()
        {
            // ConfigureAwait(false) lets the continuation leave the UI thread, which is why the
            // raise goes through the main-thread dispatcher.
            await Task.Delay(RestartDelay).ConfigureAwait(false);
            // If the view disappeared during the delay, nothing restarts. If it reappeared,
            // ViewAppeared has already raised a start, and this raises one more.
            if (streaming)
                await dispatcher.ExecuteOnMainThreadAsync(startStreamInteraction.Raise);
        }
    }

    /// <summary>
    /// Still image, video and multibeam recording on the drone; the modifier states come from the
    /// gamepad.
    /// </summary>
    public class CameraRecordViewModel : ViewModelBase
    {
        readonly IZeroMqPublisher publisher;
        bool isRecording;
        bool isMultibeamRecording;

        public CameraRecordViewModel(IZeroMqPublisher publisher)
        {
            this.publisher = publisher;
            // Publish is called synchronously and the command completes at once, so nothing waits
            // for the drone to confirm the photo.
            CaptureStillImageCommand = new MvxAsyncCommand(() =>
            {
                publisher.Publish(new CameraCommand { CameraAction = CameraAction.TakePhoto });
                return Task.CompletedTask;
            });
            ToggleRecordingCommand = new MvxAsyncCommand(() =>
            {
                // The toggle goes through the property setter, which publishes the new recording
                // state.
                IsRecording = !IsRecording;
                return Task.CompletedTask;
            });
            ToggleMultibeamRecordingCommand = new MvxCommand(() => IsMultibeamRecording = !IsMultibeamRecording);
        }

        public IMvxAsyncCommand CaptureStillImageCommand { get; }

        public IMvxAsyncCommand ToggleRecordingCommand { get; }

        public IMvxCommand ToggleMultibeamRecordingCommand { get; }

        public bool IsRecording
        {
            get => isRecording;
            private set
            {
                // SetProperty returns true only when the value actually changed, so setting the
                // same value sends no message.
                if (SetProperty(ref isRecording, value))
                    PublishRecordOn();
            }
        }

        public bool IsMultibeamRecording
        {
            get => isMultibeamRecording;
            private set
            {
                if (SetProperty(ref isMultibeamRecording, value))
                    PublishRecordOn();
            }
        }

        public bool LeftModifierPressed { get; set; }

        public bool RightModifierPressed { get; set; }

        /// <summary>
        /// Each message carries both flags, so toggling one recording always restates the current
        /// value of the other.
        /// </summary>
        void PublishRecordOn() => publisher.Publish(new RecordOn { Main = IsRecording, Multibeam = IsMultibeamRecording });
    }
}
