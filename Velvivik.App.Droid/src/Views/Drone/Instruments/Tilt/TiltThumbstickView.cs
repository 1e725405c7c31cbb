/*
 * A vertical thumbstick view for tilt. Touch positions are passed to a TiltThumbstickRenderer,
 * which also gets the view itself, and a lift or cancel asks the renderer to reset. Setting JoyY
 * raises LocationUpdated with the new value. The geometry properties give the range the knob may
 * travel, worked out from the canvas size.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Views;
using Velvivik.App.Views.CustomControls;
using SkiaSharp;
using SkiaSharp.Views.Android;
using Xamarin.Essentials;

namespace Velvivik.App.Droid.Views.Drone.Instruments.Tilt
{
public class TiltThumbstickView : SKCanvasView, ITiltThumbstickView
{
	private float                          joyY;
	private TiltThumbstickRenderer         renderer;

	public event EventHandler<float>       LocationUpdated;
	public bool                            ThumbstickInputEnabled { get; set; } = true;

	public float JoyY
	{
		get => joyY;
		set
		{
			joyY = value;
			// The event is raised on every set, also when the value is unchanged.
			LocationUpdated?.Invoke(this, joyY);
		}
	}

	/// <summary>
	/// The travel ends half the width plus the margin in from each edge; on a 100 by 400 canvas
	/// with a margin of 10, TopY is 60, BottomY 340 and RangeY 280.
	/// </summary>
	public float TopY    => CenterX + renderer.JoystickMargin;
	public float BottomY => CanvasSize.Height - CenterX - renderer.JoystickMargin;
	public float RangeY  => BottomY - TopY;
	public float CenterX => CanvasSize.Width / 2;
	public float CenterY => CanvasSize.Height / 2;

	public TiltThumbstickView(Context? context) : base(context!)
	{
		Init();
	}

	public TiltThumbstickView(Context? context, IAttributeSet? attrs) : base(context!, attrs)
	{
		Init();
	}

	public TiltThumbstickView(Context? context, IAttributeSet? attrs, int defStyleAttr) : base(context!, attrs,
	                                                                                           defStyleAttr)
	{
		Init();
	}

	protected TiltThumbstickView(IntPtr javaReference,
	                             Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
	{
		Init();
	}

	private void Init()
	{
		renderer = new TiltThumbstickRenderer();
	}

	protected override void OnPaintSurface(SKPaintSurfaceEventArgs e)
	{
		renderer.Render(e.Surface, CanvasSize);
	}

	public override bool OnTouchEvent(MotionEvent e)
	{
		// Returning true while input is off takes the touch so it does not reach the views
		// underneath, but nothing moves.
		if (!ThumbstickInputEnabled)
			return true;

		if (e.Action == MotionEventActions.Down)
			HapticFeedback.Perform(HapticFeedbackType.Click);

		switch (e.Action)
		{
			case MotionEventActions.Down:
			case MotionEventActions.Move:
			{
				renderer.UpdateY(e.GetY(), this);
				Invalidate();
				break;
			}
			case MotionEventActions.Up:
			case MotionEventActions.Cancel:
			{
				// A lift or cancel hands the reset to the renderer instead of using the touch
				// position.
				renderer.ResetY(this);
				Invalidate();
				break;
			}
			default:
				return base.OnTouchEvent(e);
		}

		return true;
	}
}
}
