/*
 * A measurement segment between two Points, drawn inset at both ends so that it stops short of the
 * endpoint dots. Scaled copies keep the source Id.
 */
using SkiaSharp;
using System;

namespace Velvivik.UI.Multibeam
{
	public class Line
	{
		private static uint lineId = 1;

		public uint Id { get; private set; }

		public Point Start { get; set; }

		public Point End { get; set; }

		public bool Active { get; set; }

		public Point MidPoint => new Point
		{
			Position = new SKPoint((Start.Position.X + End.Position.X) / 2, (Start.Position.Y + End.Position.Y) / 2)
		};

		public double Length => Start.DistanceToPoint(End);

		public Line()
		{
			Id = lineId++;
		}

		/// <summary>
		/// The initializer runs after the constructor, so each copy still advances the shared
		/// lineId counter before its Id is overwritten.
		/// </summary>
		public Line ScaleUp(SKRect destRect)
		{
			return new Line
			{
				Id = Id,
				Start = Start.ScaleUp(destRect),
				End = End.ScaleUp(destRect),
				Active = Active
			};
		}

		public Line ScaleDown(SKRect destRect)
		{
			return new Line
			{
				Id = Id,
				Start = Start.ScaleDown(destRect),
				End = End.ScaleDown(destRect),
				Active = Active
			};
		}

		/// <summary>
		/// Steps offset along the direction from Start to End. When the two coincide, Atan2(0, 0)
		/// is 0, so LineStart moves along +x and LineEnd moves along -x.
		/// </summary>
		public SKPoint LineStart(float offset)
		{
			var theta = (float)Math.Atan2(End.Position.Y - Start.Position.Y, End.Position.X - Start.Position.X);
			return new SKPoint(Start.Position.X + offset * (float)Math.Cos(theta), Start.Position.Y + offset * (float)Math.Sin(theta));
		}

		public SKPoint LineEnd(float offset)
		{
			var theta = (float)Math.Atan2(End.Position.Y - Start.Position.Y, End.Position.X - Start.Position.X);
			return new SKPoint(End.Position.X - offset * (float)Math.Cos(theta), End.Position.Y - offset * (float)Math.Sin(theta));
		}

		public void RenderShadow(SKCanvas canvas)
		{
			// The offset is the dot radius, 5 * density, plus 3; for example 10.5 at density 1.5.
			var offset = 5 * Styling.DisplayDensity + 3;
			var start = LineStart(offset);
			var end = LineEnd(offset);
			canvas.DrawLine(start, end, Styling.MeasurementShadowPaint);
		}

		public void Render(SKCanvas canvas)
		{
			var offset = 5 * Styling.DisplayDensity + 3;
			var start = LineStart(offset);
			var end = LineEnd(offset);
			canvas.DrawLine(start, end, Active ? Styling.MeasurementActivePaint : Styling.MeasurementPaint);
		}
	}
}
