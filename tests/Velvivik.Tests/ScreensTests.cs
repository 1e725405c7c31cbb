/*
 * Tests the Android screen layer: value converters that map enums and flags to drawables or alpha,
 * the multibeam player page painting a recorded frame onto its canvas, and the video export that
 * reports progress, writes encoded frames and removes its file when cancelled. Recording writes a
 * temporary binlog of three uniform pings and one position record; both the player and the export
 * read it. xUnit builds the class anew for each test, so the constructor's platform and
 * application setup happens before every test.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Abstractions;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Android.Runtime;
using Microsoft.Extensions.Logging.Abstractions;
using MvvmCross.Converters;
using Velvivik.App.Droid.Converters;
using Velvivik.App.Droid.Services;
using Velvivik.App.Droid.Views;
using Velvivik.App.Models;
using Velvivik.App.Services;
using Velvivik.App.ViewModels;
using Velvivik.App.Views;
using Velvivik.Protocol.Protobuf;
using Velvivik.UI.Multibeam;
using Xunit;
using Drawable = Velvivik.App.Droid.Resource.Drawable;

namespace Velvivik.Tests
{
    public class ScreensTests
    {
        /// <summary>A plain application, so no app another test started hears these tests' activities.</summary>
        public ScreensTests()
        {
            FormsTestPlatform.Use();
            AndroidHostRuntime.Application = new Android.App.Application();
        }

        /// <summary>
        /// Every conversion uses object as the target type and the invariant culture; the parameter
        /// is passed unchanged.
        /// </summary>
        private static object Convert(IMvxValueConverter converter, object value, object parameter = null) =>
            converter.Convert(value, typeof(object), parameter, CultureInfo.InvariantCulture);

        /// <summary>
        /// Converts every value of the enum in order of underlying value, so the expected arrays
        /// follow that order.
        /// </summary>
        private static IEnumerable<object> ConvertAll<TEnum>(IMvxValueConverter converter) where TEnum : struct, System.Enum =>
            System.Enum.GetValues<TEnum>().Select(v => Convert(converter, v));

        [Fact]
        public void ConvertersGiveEachValueItsDrawableOrAlphaAndTheUnknownValueItsFallback()
        {
            // An undefined AIcon throws ArgumentException, while an undefined BIcon falls back to
            // the last drawable listed.
            Assert.Equal(new object[] { Drawable.po_m, Drawable.po_ga, Drawable.po_, Drawable.po_dk, Drawable.po_ark_p, Drawable.po_ark, Drawable.po_ark_p_col, Drawable.po_ark_col },
                ConvertAll<AIcon>(new AIconToDrawableValueConverter()));
            Assert.Throws<ArgumentException>(() => Convert(new AIconToDrawableValueConverter(), (AIcon)99));
            Assert.Equal(new object[] { Drawable.SystemLight, Drawable.SystemLightBatt, Drawable.SystemLightBattCrit, Drawable.SystemLightFailure, Drawable.SystemLightFailureCrit, Drawable.location_and_time_stop, Drawable.location_and_time_start, Drawable.SystemLightFailureCrit },
                ConvertAll<BIcon>(new BIconToDrawableValueConverter()).Append(Convert(new BIconToDrawableValueConverter(), (BIcon)99)));
            Assert.Equal(new object[] { Drawable.backwardx, Drawable.forwardx, Drawable.rotatecw, Drawable.rotateccw }, ConvertAll<XIcon>(new XIconToDrawableValueConverter()));
            // Undefined XIcon and YIcon values throw NotImplementedException instead of falling
            // back.
            Assert.Throws<NotImplementedException>(() => Convert(new XIconToDrawableValueConverter(), (XIcon)99));
            Assert.Equal(new object[] { Drawable.port, Drawable.starboard, Drawable.down, Drawable.up, Drawable.diving, Drawable.surfacing }, ConvertAll<YIcon>(new YIconToDrawableValueConverter()));
            Assert.Throws<NotImplementedException>(() => Convert(new YIconToDrawableValueConverter(), (YIcon)99));
            // Five defined states are followed by the fallback for state 99, which is orange with
            // an alpha of 0.3.
            Assert.Equal(new object[] { Drawable.circle_orange, Drawable.circle_yellow, Drawable.circle_yellow, Drawable.circle_green, Drawable.circle_green, Drawable.circle_orange },
                ConvertAll<ConnectionState>(new ConnectionStateToDotDrawableValueConverter()).Append(Convert(new ConnectionStateToDotDrawableValueConverter(), (ConnectionState)99)));
            Assert.Equal(new object[] { 0.3f, 1f, 1f, 1f, 1f, 0.3f },
                ConvertAll<ConnectionState>(new ConnectionStateToAlphaValueConverter()).Append(Convert(new ConnectionStateToAlphaValueConverter(), (ConnectionState)99)));
            Assert.Equal(new object[] { Drawable.ic_depth_altitude_mode, Drawable.ic_depth_manual, Drawable.ic_depth_auto_off }, ConvertAll<DepthMode>(new DepthModeToDrawableValueConverter()));
            Assert.Equal(new object[] { Drawable.ic_heading_aligned_with_velocity, Drawable.ic_heading_locked, Drawable.ic_heading_compass_free }, ConvertAll<Velvivik.App.Models.HeadingMode>(new HeadingModeToDrawableValueConverter()));

            var flags = new object[] { false, true };
            Assert.Equal(new object[] { Drawable.pop_1, Drawable.pop_2 }, flags.Select(v => Convert(new BoostToDrawableValueConverter(), v)));
            Assert.Equal(new object[] { Drawable.location_and_time_start, Drawable.location_and_time_stop }, flags.Select(v => Convert(new MultibeamRecordingToDrawable(), v)));
            Assert.Equal(new object[] { Drawable.position_invalid, Drawable.position_valid }, flags.Select(v => Convert(new PositionValidToDrawableValueConverter(), v)));
            // False gives 0.5 and true gives 1; a "0.2" parameter replaces the 0.5. The reverse
            // converter swaps which flag is dimmed.
            Assert.Equal(new object[] { 0.5f, 1f, 0.2f }, flags.Select(v => Convert(new BooleanToAlphaValueConverter(), v)).Append(Convert(new BooleanToAlphaValueConverter(), false, "0.2")));
            Assert.Equal(new object[] { 1f, 0.5f, 0.2f }, flags.Select(v => Convert(new ReverseBooleanToAlphaValueConverter(), v)).Append(Convert(new ReverseBooleanToAlphaValueConverter(), true, "0.2")));

            // The inverse converter negates in both directions.
            var inverse = new InverseFloatValueConverter();
            Assert.Equal(-2.5f, Convert(inverse, 2.5f));
            Assert.Equal(2.5f, inverse.ConvertBack(-2.5f, typeof(float), null, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// A fixed UTC start makes every ping and record time a known offset from it.
        /// </summary>
        private static readonly DateTime RecordingStart = new DateTime(2024, 5, 17, 10, 0, 0, DateTimeKind.Utc);

        /// <summary>A recording of three pings, 0.5 s and 1.25 s after the first, with a position record between them.</summary>
        internal static string Recording()
        {
            // The Guid's N format gives a unique file name without hyphens.
            var path = Path.Combine(Path.GetTempPath(), $"multibeam-{Guid.NewGuid():N}.binlog");
            using var file = File.Create(path);
            // The position record at 0.7 s lies between pings, and the export expects only the
            // three pings as frames.
            foreach (var (message, seconds) in new (IMessage, double)[] { (Ping(0), 0), (Ping(0.5), 0.5), (new PositionEstimateTel(), 0.7), (Ping(1.25), 1.25) })
                new BinlogRecord { Payload = Any.Pack(message), ClockMonotonic = Timestamp.FromDateTime(RecordingStart.AddSeconds(seconds)) }.WriteDelimitedTo(file);
            return path;
        }

        internal static MultibeamPingTel Ping(double seconds)
        {
            var ping = MultibeamUtils.CreatePing(10);
            // Every beam and range cell is 200, so the whole fan has one colour.
            ping.PingData = ByteString.CopyFrom(Enumerable.Repeat((byte)200, (int)(ping.NumberOfBeams * ping.NumberOfRanges)).ToArray());
            // The frame time matches the record clock, so the export times come out as 0, 0.5 and
            // 1.25 s.
            ping.FrameGenerationTimestamp = Timestamp.FromDateTime(RecordingStart.AddSeconds(seconds));
            return new MultibeamPingTel { Ping = ping };
        }

        /// <summary>
        /// Exposes the protected Page and OnCreate so the test can build the page without an
        /// activity lifecycle.
        /// </summary>
        private sealed class PlayerScreen : MultibeamPlayerView
        {
            public MultibeamPlayerPage Shown => Page;

            public void Create() => OnCreate(null);
        }

        [Fact]
        public void PlayerPageIsLaidOutAndPaintsTheRecordingsFrameOnItsCanvas()
        {
            var viewModel = new MultibeamPlayerViewModel(null);
            viewModel.Prepare(Recording());
            var player = new PlayerScreen { ViewModel = viewModel };
            player.Create();
            // Expects the page content to be a StackLayout with exactly one canvas view; otherwise
            // the cast or Single throws.
            var canvas = ((Xamarin.Forms.StackLayout)player.Shown.Content).Children.OfType<SkiaSharp.Views.Forms.SKCanvasView>().Single();
            var painted = new List<SkiaSharp.SKColor>();
            canvas.PaintSurface += (_, e) =>
            {
                using var image = e.Surface.Snapshot();
                using var pixels = SkiaSharp.SKBitmap.FromImage(image);
                painted.Add(pixels.GetPixel(e.Info.Width / 2, e.Info.Height / 2));
            };

            // Runs the app loop until at least one paint has been captured, and fails if the
            // condition never becomes true.
            Assert.True(AndroidAppRun.Until(() => painted.Count > 0));
            // The centre pixel of the canvas must equal pixel (640, 360) of the view model's frame
            // and must not be transparent.
            Assert.Equal(viewModel.Frame.GetPixel(640, 360), painted[0]);
            Assert.NotEqual(0, painted[0].Alpha);
        }

        /// <summary>
        /// Calls report synchronously, unlike System.Progress&lt;T&gt;, which posts to a captured
        /// context, so every report is recorded in order before Generate returns.
        /// </summary>
        private sealed class Progress : IProgress<VideoGeneratorProgress>
        {
            private readonly Action<VideoGeneratorProgress> report;
            public Progress(Action<VideoGeneratorProgress> report) => this.report = report;
            public void Report(VideoGeneratorProgress value) => report(value);
        }

        [Fact]
        public async Task ExportReportsEachFrameAndMuxesItsEncodedFramesAndACancelledExportLeavesNoFile()
        {
            var playback = new MultibeamPlaybackService { ExportWidth = 347, ExportHeight = 200 };
            playback.Load(Recording());
            var generator = new MultibeamVideoGeneratorService(NullLogger<MultibeamVideoGeneratorService>.Instance, new FileSystem(), new MediaService());
            var reported = new List<(int, int)>();

            var (filePath, timestamp) = await generator.Generate(playback, MultibeamExportResolutionOption.Resolution720p, MultibeamExportFormatOption.MP4,
                new Progress(p => reported.Add((p.CurrentFrame, p.TotalFrames))), CancellationToken.None);

            // One report per ping, counting from 1 up to the total of 3.
            Assert.Equal(new[] { (1, 3), (2, 3), (3, 3) }, reported);
            // The output is named after the recording and placed in a directory named Movies.
            Assert.Equal(Path.GetFileNameWithoutExtension(playback.LoadedFilePath) + ".mp4", Path.GetFileName(filePath));
            Assert.Equal("Movies", Path.GetFileName(Path.GetDirectoryName(filePath)));
            Assert.Equal(RecordingStart, timestamp);
            // Each muxed sample is read as an int32 0, an int64 time in microseconds from the
            // first ping, an int32 length and the encoded image. For example, 0.5 s becomes
            // 500000.
            using (var muxed = new BinaryReader(File.OpenRead(filePath)))
            {
                foreach (var timeUs in new[] { 0L, 500_000, 1_250_000 })
                {
                    Assert.Equal(0, muxed.ReadInt32());
                    Assert.Equal(timeUs, muxed.ReadInt64());
                    var sample = SkiaSharp.SKBitmap.Decode(muxed.ReadBytes(muxed.ReadInt32()));
                    // The 720p option gives 1280 x 720 frames, regardless of the playback's 347 x
                    // 200 export size.
                    Assert.Equal((1280, 720), (sample.Width, sample.Height));
                }
                // The stream ends exactly after the third sample.
                Assert.Equal(muxed.BaseStream.Length, muxed.BaseStream.Position);
            }

            using var cancel = new CancellationTokenSource();
            // Cancels on the second progress report; any OperationCanceledException subtype is
            // accepted.
            await Assert.ThrowsAnyAsync<OperationCanceledException>(() => generator.Generate(playback, MultibeamExportResolutionOption.Resolution720p,
                MultibeamExportFormatOption.MP4, new Progress(p => { if (p.CurrentFrame == 2) cancel.Cancel(); }), cancel.Token));
            // The cancelled run uses the same output path, and no file is left there.
            Assert.False(File.Exists(filePath));
            // After both runs the playback still has its 347 x 200 export size, and
            // Styling.DisplayDensity reads 1.5.
            Assert.Equal((347u, 200u, 1.5f), (playback.ExportWidth, playback.ExportHeight, Styling.DisplayDensity));
        }
    }
}
