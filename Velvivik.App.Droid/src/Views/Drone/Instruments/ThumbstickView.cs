/*
 * Draws a ring and a knob with SkiaSharp and turns touches into a knob position. Move measures the
 * finger from the canvas centre in Radius units, with Y flipped to point up, and clamps it to the
 * unit circle. SetKnob stores the position in knobX/knobY, raises LocationUpdated and asks for a
 * repaint. OnPaintSurface draws the knob from those fields. Lifting or cancelling the touch sends
 * the knob back to (0, 0).
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using SkiaSharp;
using SkiaSharp.Views.Android;
using Xamarin.Essentials;

namespace Velvivik.App.Droid.Views.Drone.Instruments
{
public class ThumbstickLocationChangeEventArgs : EventArgs
{
	public ThumbstickLocationChangeEventArgs(float x, float y)
	{
		X = x;
		Y = y;
	}

	public float X { get; }
	public float Y { get; }
}

/// <summary>
/// Round thumbstick. The knob follows the finger inside the ring and springs back to the centre on
/// release; each position goes out through LocationUpdated as X to the right and Y upwards, both
/// in -1..1.
/// </summary>
public class ThumbstickView : SKCanvasView
{
	/// <summary>
	/// Knob position in ring radii, Y positive upwards; (0, 0) is the centre.
	/// </summary>
	private float knobX;
	private float knobY;

	public event EventHandler<ThumbstickLocationChangeEventArgs> LocationUpdated;
	public bool ThumbstickInputEnabled { get; set; } = true;

	/// <summary>
	/// 70% of half the shorter side, in CanvasSize units: a 200×300 canvas gives 100 × 0.7 = 70.
	/// </summary>
	private float Radius => Math.Min(CanvasSize.Width, CanvasSize.Height) / 2 * 0.7f;

	public ThumbstickView(Context context) : base(context)
	{
	}

	public ThumbstickView(Context context, IAttributeSet attrs) : base(context, attrs)
	{
	}

	protected ThumbstickView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
	{
	}

	protected override void OnPaintSurface(SKPaintSurfaceEventArgs e)
	{
		var canvas = e.Surface.Canvas;
		canvas.Clear();
		// Converts CanvasSize units to the surface's pixel width; Max(1f, …) avoids dividing by
		// zero before the canvas has a size.
		var scale = e.Info.Width / Math.Max(1f, CanvasSize.Width);
		var centre = new SKPoint(e.Info.Width / 2f, e.Info.Height / 2f);
		var radius = Radius * scale;
		using var ring = new SKPaint { IsAntialias = true, Style = SKPaintStyle.Stroke, StrokeWidth = 2 * scale, Color = SKColors.White.WithAlpha(160) };
		using var knob = new SKPaint { IsAntialias = true, Color = SKColors.White.WithAlpha(200) };
		canvas.DrawCircle(centre, radius, ring);
		// knobY is subtracted because canvas Y grows downwards while knobY grows upwards; the
		// knob's radius is 40% of the ring's.
		canvas.DrawCircle(centre.X + knobX * radius, centre.Y - knobY * radius, radius * 0.4f, knob);
	}

	public override bool OnTouchEvent(MotionEvent e)
	{
		// While input is disabled, touches are still consumed, but the knob doesn't move and
		// nothing is raised.
		if (!ThumbstickInputEnabled)
			return true;

		switch (e.ActionMasked)
		{
			case MotionEventActions.Down:
				// The haptic click happens only on first contact, not while dragging.
				HapticFeedback.Perform(HapticFeedbackType.Click);
				Move(e.GetX(), e.GetY());
				break;
			case MotionEventActions.Move:
				Move(e.GetX(), e.GetY());
				break;
			case MotionEventActions.Up:
			case MotionEventActions.Cancel:
				// Release or cancel recentres the knob and reports (0, 0) to listeners.
				SetKnob(0, 0);
				break;
			default:
				// Other actions, such as extra pointers, go to the base view and aren't tracked.
				return base.OnTouchEvent(e);
		}

		return true;
	}

	private void Move(float x, float y)
	{
		// Max guards against dividing by zero before the canvas is sized.
		var radius = Math.Max(1f, Radius);
		// On a 200×200 canvas (radius 70), a touch at (200, 30) gives dx ≈ 1.43 and dy = 1.0. Its
		// length is ≈ 1.74, so the knob is scaled back onto the ring at ≈ (0.82, 0.57).
		var dx = (x - CanvasSize.Width / 2) / radius;
		var dy = (CanvasSize.Height / 2 - y) / radius;
		var length = MathF.Sqrt(dx * dx + dy * dy);
		// A finger outside the ring keeps the knob on the ring, in the finger's direction.
		if (length > 1)
		{
			dx /= length;
			dy /= length;
		}

		SetKnob(dx, dy);
	}

	private void SetKnob(float x, float y)
	{
		knobX = x;
		knobY = y;
		// Raised on every call, even when the position hasn't changed.
		LocationUpdated?.Invoke(this, new ThumbstickLocationChangeEventArgs(x, y));
		Invalidate();
	}
}
}
