/*
 * A SkiaSharp view that draws a tilt indicator through a TiltIndicatorRenderer and passes its
 * angle, range and stabilization flag straight on to it. New values appear through a
 * self-repeating paint loop, not through the setters.
 */
using System;
using System.Threading.Tasks;
using Android.Content;
using Android.Util;
using Velvivik.App.Views.CustomControls;
using SkiaSharp;
using SkiaSharp.Views.Android;

namespace Velvivik.App.Droid.Views.Drone.Instruments.Tilt
{
public class TiltIndicatorView : SKCanvasView
{
	private TiltIndicatorRenderer renderer;

	public float TiltAngle
	{
		get => renderer.TiltAngle;
		set => renderer.TiltAngle = value;
	}

	public float TiltRange
	{
		get => renderer.TiltRange;
		set => renderer.TiltRange = value;
	}

	public bool TiltStabilizationEnabled
	{
		get => renderer.TiltStabilizationEnabled;
		set => renderer.TiltStabilizationEnabled = value;
	}

	public TiltIndicatorView(Context? context) : base(context!)
	{
		Init();
	}

	public TiltIndicatorView(Context? context, IAttributeSet? attrs) : base(context!, attrs)
	{
		Init();
	}

	public TiltIndicatorView(Context? context, IAttributeSet? attrs, int defStyleAttr) : base(context!, attrs,
	                                                                                          defStyleAttr)
	{
		Init();
	}

	protected TiltIndicatorView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference,
	 transfer)
	{
		Init();
	}

	private void Init()
	{
		renderer = new TiltIndicatorRenderer();
	}

	/// <summary>
	/// Schedules another paint about 33 ms after each one, so drawing repeats at up to about 30
	/// frames per second.
	/// </summary>
	protected override async void OnPaintSurface(SKPaintSurfaceEventArgs e)
	{
		renderer.Render(e.Surface, e.Info.Size);
		await Task.Delay(33);
		Invalidate();
	}
}
}
