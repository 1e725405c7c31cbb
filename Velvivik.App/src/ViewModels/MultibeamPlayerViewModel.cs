/*
 * Loads a multibeam recording into its own MultibeamPlaybackService in Prepare. The user steps
 * through frames with commands that are enabled according to CurrentFrame, and the frame bitmap
 * and its time are produced on demand. Export passes the playback service to the video generator
 * at 720p MP4, reports progress into ExportedFrames and stores the resulting path. Prepare has to
 * run first, because NumberOfFrames comes from the loaded file.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using SkiaSharp;
using Velvivik.App.Models;
using Velvivik.App.Services;

namespace Velvivik.App.ViewModels
{
    /// <summary>
    /// Plays the multibeam recording given as the navigation parameter frame by frame, and exports it
    /// to a video in the media folder.
    /// </summary>
    public class MultibeamPlayerViewModel : ViewModelBase, IMvxViewModel<string>
    {
        private readonly IMultibeamVideoGeneratorService videoGeneratorService;
        private int currentFrame;
        private int exportedFrames;
        private string exportedFilePath;

        public MultibeamPlayerViewModel(IMultibeamVideoGeneratorService videoGeneratorService)
        {
            this.videoGeneratorService = videoGeneratorService;
            // The export size is set to match the 720p option that Export passes to the generator.
            PlaybackService.ExportWidth = MultibeamExportResolutionOption.Resolution720p.Width();
            PlaybackService.ExportHeight = MultibeamExportResolutionOption.Resolution720p.Height();
            // With 10 frames, Next is enabled while CurrentFrame is below 9 and Previous while it
            // is above 0, which keeps the index within 0 to 9. With no frames, both are disabled.
            NextFrameCommand = new MvxCommand(() => CurrentFrame++, () => CurrentFrame < NumberOfFrames - 1);
            PreviousFrameCommand = new MvxCommand(() => CurrentFrame--, () => CurrentFrame > 0);
            ExportCommand = new MvxAsyncCommand(Export, () => NumberOfFrames > 0);
            // Cancelling the async command cancels the token that Export passes to the generator.
            CancelExportCommand = new MvxCommand(() => ExportCommand.Cancel());
        }

        public MultibeamPlaybackService PlaybackService { get; } = new MultibeamPlaybackService();

        public string FileName => Path.GetFileName(PlaybackService.LoadedFilePath);

        public int NumberOfFrames => PlaybackService.NumberOfFrames;

        public int CurrentFrame
        {
            get => currentFrame;
            set
            {
                // An unchanged value skips the notifications and the command refresh.
                if (!SetProperty(ref currentFrame, value))
                    return;
                // FrameTime and Frame are computed from CurrentFrame, so they have to be announced
                // whenever it changes.
                RaisePropertyChanged(nameof(FrameTime));
                RaisePropertyChanged(nameof(Frame));
                NextFrameCommand.RaiseCanExecuteChanged();
                PreviousFrameCommand.RaiseCanExecuteChanged();
            }
        }

        public TimeSpan FrameTime => NumberOfFrames > 0 ? PlaybackService.GetFrameTime(CurrentFrame).ToTimeSpan() : TimeSpan.Zero;

        /// <summary>
        /// Every read renders the frame anew; the bitmap is not cached here.
        /// </summary>
        public SKBitmap Frame => NumberOfFrames > 0 ? PlaybackService.RenderFrame(CurrentFrame) : null;

        public int ExportedFrames
        {
            get => exportedFrames;
            private set => SetProperty(ref exportedFrames, value);
        }

        public string ExportedFilePath
        {
            get => exportedFilePath;
            private set => SetProperty(ref exportedFilePath, value);
        }

        public IMvxCommand NextFrameCommand { get; }

        public IMvxCommand PreviousFrameCommand { get; }

        public IMvxAsyncCommand ExportCommand { get; }

        public IMvxCommand CancelExportCommand { get; }

        public void Prepare(string filePath)
        {
            PlaybackService.Load(filePath);
        }

        private async Task Export(CancellationToken cancellationToken)
        {
            // The previous path is cleared first so that an earlier result is not shown while a
            // new export runs.
            ExportedFilePath = null;
            try
            {
                var (filePath, _) = await videoGeneratorService.Generate(PlaybackService,
                    MultibeamExportResolutionOption.Resolution720p, MultibeamExportFormatOption.MP4,
                    new Progress<VideoGeneratorProgress>(p => ExportedFrames = p.CurrentFrame), cancellationToken);
                ExportedFilePath = filePath;
            }
            catch (OperationCanceledException)
            {
                // A cancel resets the progress and leaves the path null; any other failure
                // propagates out of the command.
                ExportedFrames = 0;
            }
        }
    }
}
