/*
 * Tests for multibeam sonar rendering and measurement. They build a synthetic ping whose intensity
 * is known per beam and per range, render it to a bitmap, and sample chosen pixels against the
 * first colour filter, both plain and mirrored. A view subclass captures every paint so range
 * lines and labels can be checked by pixel differences. The long-press measurement gestures run
 * against the bitmap renderer's inner renderer, so Render must run first to give that renderer a
 * ping and a scale.
 */
using System;
using System.Threading;
using Google.Protobuf;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Velvivik.Protocol.Protobuf;
using Velvivik.UI.Multibeam;
using Xamarin.Forms;
using Xunit;

namespace Velvivik.Tests
{
    public class MultibeamTests
    {
        // 121 beams over -60..60 degrees, 256 ranges, 10 m; intensity 40 left of the centre beam, 160 from it on,
        // plus 80 in the far half of the ranges.
        static MultibeamPing Ping()
        {
            var ping = MultibeamUtils.CreatePing(10);
            var data = new byte[ping.NumberOfBeams * ping.NumberOfRanges];
            for (var i = 0; i < data.Length; i++)
            {
                // Data is stored range by range, with one row of beams per range: beam = i % beams
                // and range = i / beams. With 121 beams, i = 130 is beam 9 of range 1, giving 40.
                // The last index, beam 120 of range 255, gives 160 + 80 = 240.
                data[i] = (byte)((i % ping.NumberOfBeams < 60 ? 40 : 160) + (i / ping.NumberOfBeams < 128 ? 0 : 80));
            }
            // ByteString.CopyFrom copies the array, so the ping does not share the local buffer.
            ping.PingData = ByteString.CopyFrom(data);
            return ping;
        }

        // A 120 degree fan of height 200 is 347 wide, so the image fills the 347x200 output at scale 1, apex at (173, 199).
        static MultibeamSonarBitmapRenderer BitmapRenderer()
        {
            var renderer = new MultibeamSonarBitmapRenderer();
            // With the outline off, the sampled pixels show only filtered intensity or
            // transparency.
            renderer.Renderer.IsOutlineEnabled = false;
            return renderer;
        }

        /// <summary>
        /// Looks the expected colour up in the first filter's R, G and B tables by intensity, so
        /// intensity must be at least 1 for the lower candidate to exist.
        /// </summary>
        static void AssertFiltered(SKBitmap bitmap, int x, int y, int intensity)
        {
            var filter = ColorFilters.Filters[0];
            var pixel = bitmap.GetPixel(x, y);
            // The weighted sum is floored, so an even area may come out one step lower.
            Assert.Contains(pixel, new[]
            {
                new SKColor(filter.R[intensity], filter.G[intensity], filter.B[intensity]),
                new SKColor(filter.R[intensity - 1], filter.G[intensity - 1], filter.B[intensity - 1]),
            });
        }

        [Fact]
        public void BitmapFollowsIntensitiesThroughFilterInsideFanAndIsTransparentOutside()
        {
            var renderer = BitmapRenderer();
            var bitmap = renderer.Render(Ping(), 347, 200);

            // Relative to the apex at (173, 199), the point (148, 156) is about 50 px away, which
            // is the near half left of centre and gives 40; (198, 156) is its right-hand mirror
            // and gives 160.
            AssertFiltered(bitmap, 148, 156, 40);
            AssertFiltered(bitmap, 198, 156, 160);
            // The point (98, 69) is about 150 px away at about 30 degrees left, which is in the
            // far half and gives 40 + 80 = 120; (248, 69) gives 160 + 80 = 240.
            AssertFiltered(bitmap, 98, 69, 120);
            AssertFiltered(bitmap, 248, 69, 240);
            // Both points lie outside the fan. (5, 195) sits almost level with the apex, well past
            // 60 degrees. (340, 5) is about 256 px away, which is beyond the 200 px range.
            Assert.Equal(0, bitmap.GetPixel(5, 195).Alpha);
            Assert.Equal(0, bitmap.GetPixel(340, 5).Alpha);

            // Asking for double the size returns a bitmap of exactly that size.
            var resized = renderer.Render(Ping(), 694, 400);
            Assert.Equal((694, 400), (resized.Width, resized.Height));
        }

        [Fact]
        public void FlippedBitmapIsTheMirrorImage()
        {
            var renderer = BitmapRenderer();
            // The copy keeps the comparison independent of whether Render hands back the same
            // bitmap again.
            var plain = renderer.Render(Ping(), 347, 200).Copy();
            renderer.Renderer.FlipImage = true;
            var flipped = renderer.Render(Ping(), 347, 200);

            // Mirroring moves the near right-hand intensity of 160 onto the left sample point.
            AssertFiltered(flipped, 148, 156, 160);
            for (var y = 0; y < 200; y++)
            {
                for (var x = 0; x < 347; x++)
                {
                    // Column 346 - x is the mirror of column x in a 347-wide image.
                    Assert.Equal(plain.GetPixel(346 - x, y), flipped.GetPixel(x, y));
                }
            }
        }

        /// <summary>
        /// Records a snapshot of each paint and releases one semaphore count. Next waits up to 10 s
        /// for a paint, so a paint that happened before Next is still consumed.
        /// </summary>
        class ProbeView : MultibeamSonarView
        {
            public readonly SemaphoreSlim Painted = new SemaphoreSlim(0);
            public SKBitmap Image;

            protected override void OnPaintSurface(SKPaintSurfaceEventArgs e)
            {
                base.OnPaintSurface(e);
                Image = SKBitmap.FromImage(e.Surface.Snapshot());
                Painted.Release();
            }

            public SKBitmap Next()
            {
                Assert.True(Painted.Wait(10000));
                return Image;
            }
        }

        [Fact]
        public void SonarViewPaintsRangeLinesAndLabels()
        {
            FormsTestPlatform.Use();
            var view = new ProbeView { IsRangeLinesEnabled = true };
            // Layout causes the first paint, and every change after it is followed by a Next that
            // waits for its own paint.
            view.Layout(new Rectangle(0, 0, 400, 300));
            view.Next();
            view.IsRangeLabelsLeftEnabled = true;
            view.Next();
            view.MultibeamPing = Ping();
            var painted = view.Next();

            view.IsRangeLinesEnabled = false;
            var noLines = view.Next();
            // Changing only the format function is followed by an explicit invalidation, so the
            // empty labels get painted.
            view.RangeLabelFormatFunction = range => "";
            view.InvalidateSurface();
            var noLabels = view.Next();

            // The second of five range arcs crosses the centre line at 2/5 of the image height above the apex.
            var config = view.Renderer.ViewConfig;
            var scale = view.Renderer.Scale;
            // The image is centred vertically. If scale times the output height is 200, the apex
            // row is (300 + 200) / 2 = 250.
            var bottom = (300 + scale * config.OutputHeight) / 2;
            int x = 200, y = (int)(bottom - scale * config.OutputHeight * 2 / 5);
            Assert.NotEqual(noLines.GetPixel(x, y), painted.GetPixel(x, y));
            Assert.Equal(noLines.GetPixel(x, y + 10), painted.GetPixel(x, y + 10));

            // The first left label sits by the fan's left edge at 1/5 of the height from the apex.
            var edge = new SKPoint(200 - scale * config.OutputHeight / 5 * (float)Math.Cos(Math.PI / 6), bottom - scale * config.OutputHeight / 5 / 2);
            var changed = 0;
            for (var dy = -20; dy <= 20; dy++)
            {
                for (var dx = -40; dx <= 10; dx++)
                {
                    // Both snapshots have range lines off, so any difference in the 51 x 41 window
                    // left of the edge point comes from the labels.
                    changed += noLines.GetPixel((int)edge.X + dx, (int)edge.Y + dy) != noLabels.GetPixel((int)edge.X + dx, (int)edge.Y + dy) ? 1 : 0;
                }
            }
            Assert.True(changed > 20);

            // A layout pass too small for the labels leaves no room for the image rather than one wrapped round.
            var tiny = new MultibeamViewConfig();
            // Sizes the layout for an 8 x 8 area with the last argument set to true.
            tiny.Update(Ping(), 8, 8, true);
            Assert.Equal((0u, 0u), (tiny.OutputWidth, tiny.OutputHeight));
        }

        [Fact]
        public void MeasurementLongPressMoveCancelTapAndDoubleTap()
        {
            var bitmapRenderer = BitmapRenderer();
            bitmapRenderer.Render(Ping(), 347, 200);
            var renderer = bitmapRenderer.Renderer;
            var messages = 0;
            // The manager draws its lines through the shared renderer; the second callback counts
            // the messages it sends.
            var manager = new MultibeamMeasurementManager(renderer, () => { }, () => messages++);

            // The press starts 49 px above the apex on the centre column and moves to 149 px above
            // it. That is 100 of the 200 px height, so 0.5 of the 10 m range, or 5 m.
            Assert.True(manager.OnLongPress(new SKPoint(173.5f, 150)));
            Assert.True(manager.OnMove(new SKPoint(173.5f, 50)));
            Assert.True(manager.OnCancel(new SKPoint(173.5f, 50)));
            var line = Assert.Single(renderer.Lines);
            Assert.Equal("5 m", renderer.RangeLabelFormatFunction(renderer.MultibeamPing.Range * line.Length));
            // One message is counted over the press, move and cancel.
            Assert.Equal(1, messages);

            Assert.True(manager.OnSingleTap(new SKPoint(173.5f, 50)));
            Assert.Empty(renderer.Lines);

            manager.OnLongPress(new SKPoint(173.5f, 150));
            // A double tap removes the line still in progress, and later moves are refused.
            Assert.True(manager.OnDoubleTap(new SKPoint(100, 150)));
            Assert.Empty(renderer.Lines);
            Assert.False(manager.OnMove(new SKPoint(173.5f, 80)));

            manager.OnLongPress(new SKPoint(173.5f, 150));
            // ClearMeasurements also ends a long press in progress, so the next move is refused.
            manager.ClearMeasurements();
            Assert.False(manager.OnMove(new SKPoint(173.5f, 80)));
        }
    }
}
