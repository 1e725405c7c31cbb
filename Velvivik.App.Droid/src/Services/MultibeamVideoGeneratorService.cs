/*
 * Encodes a multibeam playback as an H.264 MP4 file. Each playback frame is rendered to a bitmap
 * and drawn onto the encoder's input surface, and the encoded output is drained into a MediaMuxer
 * after every frame and once more at the end. For the export the playback service's size and the
 * global display density are set to the chosen resolution and put back in the finally block. Drawn
 * frames and encoded frames are paired through a queue of presentation times. The codec and muxer
 * are released on every path through the try block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Android.Media;
using Android.Views;
using Velvivik.Protocol.Protobuf;
using SkiaSharp.Views.Android;
using System.IO.Abstractions;
using System.Threading;
using System.Threading.Tasks;
using Velvivik.App.Models;
using Velvivik.App.Services;
using Velvivik.App.Utils;
using Velvivik.UI.Multibeam;
using Google.Protobuf.WellKnownTypes;
using Microsoft.Extensions.Logging;
using Task = System.Threading.Tasks.Task;
using Java.Nio;

namespace Velvivik.App.Droid.Services
{
public class MultibeamVideoGeneratorService : IMultibeamVideoGeneratorService
{
	private const string EncoderMimeType = "video/avc";
	private const int TimeoutUsec        = 50000;

	private readonly ILogger       logger;
	private readonly IFileSystem   fileSystem;
	private readonly IMediaService mediaService;

	public MultibeamVideoGeneratorService(ILogger<MultibeamVideoGeneratorService> logger, IFileSystem fileSystem,
	                                      IMediaService mediaService)
	{
		this.logger       = logger;
		this.fileSystem   = fileSystem;
		this.mediaService = mediaService;
	}

	public async Task<(string FilePath, DateTime VideoTimestamp)> Generate
	(MultibeamPlaybackService playbackService, MultibeamExportResolutionOption resolutionOption,
	 MultibeamExportFormatOption formatOption, IProgress<VideoGeneratorProgress> progress,
	 CancellationToken cancellationToken)
	{
		Surface?    inputSurface = null;
		MediaCodec? mediaCodec   = null;
		MediaMuxer? mediaMuxer   = null;
		// Stays -1 until the encoder reports its output format; cleanup uses it to tell whether
		// the muxer was started.
		int         trackIndex   = -1;

		if (formatOption != MultibeamExportFormatOption.MP4)
			throw new NotSupportedException("Only MP4 format is supported on Android");

		var outputPath = GetOutputPath(playbackService);

		mediaMuxer = new MediaMuxer(outputPath, MuxerOutputType.Mpeg4);

		var format = ConfigureMediaFormat(resolutionOption);

		mediaCodec   = MediaCodec.CreateEncoderByType(EncoderMimeType);
		mediaCodec.Configure(format, null, null, MediaCodecConfigFlags.Encode);
		inputSurface = mediaCodec.CreateInputSurface();
		mediaCodec.Start();

		// The current size and density are kept so the finally block can put them back after the
		// export.
		var currentExportWidth = playbackService.ExportWidth;
		var currentExportHeight = playbackService.ExportHeight;
		var currentDisplayDensity = Styling.DisplayDensity;

		playbackService.ExportWidth = resolutionOption.Width();
		playbackService.ExportHeight = resolutionOption.Height();
		Styling.DisplayDensity = resolutionOption.ToDisplayDensity();
		var firstFrame = playbackService.GetFrame(0);
		// The video time is the first frame's generation time if it has one, else a time parsed
		// from the output file name, else the current time.
		var (isTimestampFound, parsedVideoTimestamp) = DateTimeUtils.TryParseFromMediaFilename(outputPath);
		var videoTimestamp = firstFrame.FrameGenerationTimestamp?.ToDateTime()
		                     ?? (isTimestampFound ? parsedVideoTimestamp : DateTime.Now);
		playbackService.SetRendererSettings();


		var progressStatus = new VideoGeneratorProgress
		{
			CurrentFrame = 0,
			TotalFrames  = playbackService.NumberOfFrames,
		};

		try
		{
			await Task.Run(() =>
			{
				// Filled in drawing order and emptied in encoding order, so the Nth encoded frame
				// gets the Nth drawn frame's time.
				var pendingTimestamps = new Queue<long>();

				void DrainEncoder(bool endOfStream)
				{
					var bufferInfo = new MediaCodec.BufferInfo();

					// Drains every output buffer that becomes ready within each 50 ms wait. At end of
					// stream, waits until the encoder reports its last buffer.
					while (true)
					{
						var outputIndex = mediaCodec.DequeueOutputBuffer(bufferInfo, TimeoutUsec);

						// Without end of stream the drain stops here so the loop can draw the next
						// frame; at end of stream it keeps polling.
						if (outputIndex == (int)MediaCodecInfoState.TryAgainLater)
						{
							if (!endOfStream)
								break;
							continue;
						}

						// The track is added from the encoder's reported output format, and the muxer
						// must be started before any sample is written.
						if (outputIndex == (int)MediaCodecInfoState.OutputFormatChanged)
						{
							trackIndex = mediaMuxer.AddTrack(mediaCodec.OutputFormat);
							mediaMuxer.Start();
							continue;
						}

						// Other negative status codes carry no buffer and are skipped.
						if (outputIndex < 0)
							continue;

						var encodedData = mediaCodec.GetOutputBuffer(outputIndex);

						// Empty buffers and codec config buffers are released without being
						// written as samples.
						if (bufferInfo.Size != 0 && (bufferInfo.Flags & MediaCodecBufferFlags.CodecConfig) == 0)
						{
							// Each encoded frame is stamped with the time of its drawn frame, in order.
							if (pendingTimestamps.Count > 0)
								bufferInfo.PresentationTimeUs = pendingTimestamps.Dequeue();
							// Limits the buffer to the bytes this sample occupies, from Offset to
							// Offset plus Size.
							encodedData.Position(bufferInfo.Offset);
							encodedData.Limit(bufferInfo.Offset + bufferInfo.Size);
							mediaMuxer.WriteSampleData(trackIndex, encodedData, bufferInfo);
						}

						mediaCodec.ReleaseOutputBuffer(outputIndex, false);

						if ((bufferInfo.Flags & MediaCodecBufferFlags.EndOfStream) != 0)
							break;
					}
				}

				for (var i = 0; i < playbackService.NumberOfFrames; i++)
				{
					cancellationToken.ThrowIfCancellationRequested();
					logger.Info($"Rendering frame {i}");
					// CurrentFrame counts from 1 and is reported before the frame is rendered, so
					// frame 0 reports 1 of NumberOfFrames.
					progressStatus.CurrentFrame = i + 1;
					progress.Report(progressStatus);
					var frame = playbackService.RenderFrame(i);
					var bitmap = frame.ToBitmap();
					// Frame time goes from milliseconds to microseconds, the unit MediaCodec uses;
					// a frame at 1.5 s gives 1500 ms, then 1,500,000 µs.
					var timestampUs = (long)(playbackService.GetFrameTime(i).ToTimeSpan().TotalMilliseconds * 1000);

					// The bitmap is drawn at the top left; the encoder's input size matches the
					// export size set above.
					var canvas = inputSurface.LockCanvas(null);
					canvas.DrawBitmap(bitmap, 0, 0, null);
					inputSurface.UnlockCanvasAndPost(canvas);
					bitmap.Recycle();
					bitmap.Dispose();
					pendingTimestamps.Enqueue(timestampUs);

					DrainEncoder(false);
				}

				// After the last frame the encoder is told input has ended, and the final drain
				// waits for its end-of-stream buffer.
				mediaCodec.SignalEndOfInputStream();
				DrainEncoder(true);
			}, cancellationToken);
		}
		finally
		{
			playbackService.ExportWidth = currentExportWidth;
			playbackService.ExportHeight = currentExportHeight;
			Styling.DisplayDensity = currentDisplayDensity;
			mediaCodec.Stop();
			mediaCodec.Release();
			try
			{
				// The muxer was started when the track was added.
				if (trackIndex >= 0)
					mediaMuxer.Stop();
			}
			catch (Java.Lang.IllegalStateException e)
			{
				logger.LogWarning(e, "Muxer stopped without any samples");
			}
			finally
			{
				mediaMuxer.Release();
			}
			// When cancellation was requested the partial file is deleted; if the encoding loop
			// finished without throwing, the caller gets a null path and DateTime.MinValue.
			if (cancellationToken.IsCancellationRequested && fileSystem.File.Exists(outputPath))
			{
				fileSystem.File.Delete(outputPath);
				outputPath = null;
				videoTimestamp = DateTime.MinValue;
			}
		}

		return (outputPath, videoTimestamp);
	}

	private static MediaFormat ConfigureMediaFormat(MultibeamExportResolutionOption resolutionOption)
	{
		var format = MediaFormat.CreateVideoFormat(EncoderMimeType, (int)resolutionOption.Width(),
		                                           (int)resolutionOption.Height());
		// The surface colour format matches frames that arrive through the input surface rather
		// than through byte buffers.
		format.SetInteger(MediaFormat.KeyColorFormat, (int)MediaCodecCapabilities.Formatsurface);
		format.SetInteger(MediaFormat.KeyBitRate, resolutionOption.ToExportBitrate());
		// Time in the file comes from the presentation time of each sample; a key frame is asked
		// for every 2 seconds.
		format.SetInteger(MediaFormat.KeyFrameRate, 10);
		format.SetInteger(MediaFormat.KeyIFrameInterval, 2);

		return format;
	}

	private string GetOutputPath(MultibeamPlaybackService playbackService)
	{
		// The video keeps the loaded file's name with an .mp4 extension, so "recording.dat"
		// becomes "recording.mp4" in the video media directory.
		var outputFileName = fileSystem.Path.GetFileNameWithoutExtension(playbackService.LoadedFilePath) + ".mp4";
		var outputFile     = fileSystem.Path.Combine(mediaService.GetMediaDirectory(MediaFileType.Video),
		                                             outputFileName);

		// An older export of the same recording is deleted first, so the muxer starts on a fresh
		// file.
		if (fileSystem.File.Exists(outputFile))
			fileSystem.File.Delete(outputFile);

		return outputFile;
	}

}
}
