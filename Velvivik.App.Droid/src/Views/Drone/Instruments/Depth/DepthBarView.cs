/*
 * A SkiaSharp view that shows a depth bar by passing its properties to a DepthBarRenderer and
 * drawing it. The property setters do not invalidate the view; new values show up on the next
 * paint.
 */
using System;
using System.Threading.Tasks;
using Android.Content;
using Android.Util;
using Velvivik.App.Models;
using Velvivik.App.Views.CustomControls;
using SkiaSharp;
using SkiaSharp.Views.Android;

namespace Velvivik.App.Droid.Views.Drone.Instruments.Depth
{
public class DepthBarView : SKCanvasView
{
	private DepthBarRenderer renderer;

	public float Depth
	{
		get => renderer.Depth;
		set => renderer.Depth = value;
	}

	public float DepthReference
	{
		get => renderer.DepthReference;
		set => renderer.DepthReference = value;
	}

	public DepthMode DepthMode
	{
		get => renderer.DepthMode;
		set => renderer.DepthMode = value;
	}

	public float DepthControllerLoad
	{
		get => renderer.DepthControllerLoad;
		set => renderer.DepthControllerLoad = value;
	}

	public float OceanDepth
	{
		get => renderer.OceanDepth;
		set => renderer.OceanDepth = value;
	}

	public bool DisplayOceanDepth
	{
		get => renderer.DisplayOceanDepth;
		set => renderer.DisplayOceanDepth = value;
	}

	public DepthBarView(Context? context) : base(context!)
	{
		Init();
	}

	public DepthBarView(Context? context, IAttributeSet? attrs) : base(context!, attrs)
	{
		Init();
	}

	public DepthBarView(Context? context, IAttributeSet? attrs, int defStyleAttr) : base(context!, attrs, defStyleAttr)
	{
		Init();
	}

	protected DepthBarView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference,
	 transfer)
	{
		Init();
	}

	private void Init()
	{
		renderer = new DepthBarRenderer();
	}

	/// <summary>
	/// Each paint asks for another about 33 ms later, so the bar redraws itself at up to about 30
	/// frames per second for as long as it keeps being painted.
	/// </summary>
	protected override async void OnPaintSurface(SKPaintSurfaceEventArgs e)
	{
		renderer.Render(e.Surface, e.Info.Size);
		await Task.Delay(33);
		Invalidate();
	}
}
}
