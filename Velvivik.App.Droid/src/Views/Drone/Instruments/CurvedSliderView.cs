/*
 * A curved slider drawn with SkiaSharp; its value, geometry and rendering live in a shared object,
 * and this view adds Android touch input and fading. Touching shows the slider at full opacity and
 * sends touch points to the shared object. When the finger lifts, a 1500 ms timer starts, and on
 * its tick the slider fades to 0.6 opacity over 200 ms. While a touch is down, values set from
 * outside are ignored, so they cannot pull the knob away from the finger.
 */
using System;
using System.Timers;
using Android.Content;
using Android.Util;
using Android.Views;
using Velvivik.App.Views.CustomControls;
using SkiaSharp;
using SkiaSharp.Views.Android;
using Xamarin.Essentials;
using Math = System.Math;

namespace Velvivik.App.Droid.Views.Drone.Instruments
{
	public class CurvedSliderView : SKCanvasView
	{
		private const long FadeoutDuration = 200;

		/// <summary>
		/// Started when a touch ends and stopped when a touch begins or when it dims the slider.
		/// </summary>
		private Timer visibilityTimer;
		private CurvedSliderShared shared;
		private bool isTouchDown;

		public event EventHandler ValueChanged
		{
			add => shared.ValueChanged += value;
			remove => shared.ValueChanged -= value;
		}

		public double Value
		{
			get => shared.Value;
			set
			{
				// The incoming value is dropped, not stored, so after the touch it is not applied.
				if (isTouchDown)
					return;

				shared.Value = value;
				Invalidate();
			}
		}

		public float SliderRadius
		{
			get => shared.SliderRadius;
			set => shared.SliderRadius = value;
		}

		public float StartAngle
		{
			get => shared.StartAngle;
			set => shared.StartAngle = value;
		}

		public float SweepAngle
		{
			get => shared.SweepAngle;
			set => shared.SweepAngle = value;
		}

		public double Minimum
		{
			get => shared.Minimum;
			set => shared.Minimum = value;
		}

		public double Maximum
		{
			get => shared.Maximum;
			set => shared.Maximum = value;
		}

		public SKBitmap Icon
		{
			get => shared.Icon;
			set => shared.Icon = value;
		}

		public SKColor KnobColor
		{
			get => shared.KnobColor;
			set => shared.KnobColor = value;
		}

		public bool ThumbstickInputEnabled { get; set; }

		public CurvedSliderView(Context? context) : base(context!)
		{
			Init();
		}

		public CurvedSliderView(Context? context, IAttributeSet? attrs) : base(context!, attrs)
		{
			Init();
		}

		public CurvedSliderView(Context? context, IAttributeSet? attrs, int defStyleAttr) : base(context!, attrs, defStyleAttr)
		{
			Init();
		}

		protected CurvedSliderView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
			Init();
		}

		private void Init()
		{
			// Starts with the knob halfway along a 0 to 1 range.
			shared = new CurvedSliderShared
			{
				KnobRadius = 16f,
				SliderRadius = 110f,
				BarWidth = 10f,
				Minimum = 0d,
				Maximum = 1d,
				Value = 0.5
			};

			visibilityTimer = new Timer
			{
				Interval = 1500,
			};

			visibilityTimer.Elapsed += OnTimerElapsed;
		}

		/// <summary>
		/// Runs on a thread-pool thread and hands the view work to the UI thread. A slider at
		/// alpha 0 counts as hidden, so it is not dimmed and the timer keeps running.
		/// </summary>
		private void OnTimerElapsed(object? sender, ElapsedEventArgs e)
		{
			MainThread.BeginInvokeOnMainThread(() =>
			{
				if (Alpha > 0.0f)
				{
					Animate()!.Alpha(0.6f).SetDuration(FadeoutDuration);
					visibilityTimer.Stop();
				}
			});
		}

		protected override void OnPaintSurface(SKPaintSurfaceEventArgs e)
		{
			shared.Render(e.Surface, CanvasSize);
		}

		public override bool OnTouchEvent(MotionEvent e)
		{
			// Returning false leaves the touch to the views underneath while input is off.
			if (!ThumbstickInputEnabled)
				return false;

			if (e.Action == MotionEventActions.Down)
				HapticFeedback.Perform(HapticFeedbackType.Click);

			switch (e.Action)
			{
				case MotionEventActions.Down:
				case MotionEventActions.Move:
				{
					isTouchDown = true;

					// Only a dimmed slider is brought back to full opacity; one at alpha 0 stays
					// hidden while it is dragged.
					if (Alpha > 0.0f && Alpha < 1.0f)
						Alpha = 1.0f;

					visibilityTimer.Stop();
					shared.UpdateTouch(e.GetX(), e.GetY());
					Invalidate();
					break;
				}
				case MotionEventActions.Up:
				case MotionEventActions.Cancel:
				{
					isTouchDown = false;
					visibilityTimer.Start();
					// The lift or cancel point is passed on as well, so the final position is
					// applied.
					shared.UpdateTouch(e.GetX(), e.GetY());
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
