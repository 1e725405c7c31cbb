/*
 * A SkiaSharp view that draws a heading bar through a HeadingBarRenderer, to which all of its
 * properties are passed straight on. The setters do not ask for a redraw; a self-repeating paint
 * loop picks up new values.
 */
using System;
using System.Threading.Tasks;
using Android.Content;
using Android.Util;
using Velvivik.App.Models;
using Velvivik.App.Views.CustomControls;
using SkiaSharp;
using SkiaSharp.Views.Android;

namespace Velvivik.App.Droid.Views.Drone.Instruments.Heading
{
	public class HeadingBarView : SKCanvasView
	{
		private HeadingBarRenderer renderer;

		public float Heading
		{
			get => renderer.Heading;
			set => renderer.Heading = value;
		}

		public float HeadingReference
		{
			get => renderer.HeadingReference;
			set => renderer.HeadingReference = value;
		}

		public float HeadingControllerLoad
		{
			get => renderer.HeadingControllerLoad;
			set => renderer.HeadingControllerLoad = value;
		}

		public HeadingMode HeadingMode
		{
			get => renderer.HeadingMode;
			set => renderer.HeadingMode = value;
		}

		public bool IsCalibrationNeeded
		{
			get => renderer.IsCalibrationNeeded;
			set => renderer.IsCalibrationNeeded = value;
		}

		public HeadingBarView(Context? context) : base(context!)
		{
			Init();
		}

		public HeadingBarView(Context? context, IAttributeSet? attrs) : base(context!, attrs)
		{
			Init();
		}

		public HeadingBarView(Context? context, IAttributeSet? attrs, int defStyleAttr) : base(context!, attrs,
		 defStyleAttr)
		{
			Init();
		}

		protected HeadingBarView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) :
			base(javaReference, transfer)
		{
			Init();
		}

		private void Init()
		{
			renderer = new HeadingBarRenderer();
		}

		/// <summary>
		/// After each paint another is scheduled about 33 ms later, so the view keeps redrawing
		/// itself at up to about 30 frames per second.
		/// </summary>
		protected override async void OnPaintSurface(SKPaintSurfaceEventArgs e)
		{
			renderer.Render(e.Surface, e.Info.Size);
			await Task.Delay(33);
			Invalidate();
		}
	}
}
