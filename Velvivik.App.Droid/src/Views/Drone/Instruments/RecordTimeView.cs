/*
 * Counts up the time since IsRecording became true, as minutes and seconds. A one-second
 * System.Timers timer triggers each refresh, which is posted to the main thread. With AutoHideShow
 * set, starting a recording shows the view and stopping it hides it again. The view starts
 * invisible.
 */
using System;
using System.Timers;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using Xamarin.Essentials;

namespace Velvivik.App.Droid.Views.Drone.Instruments
{
/// <summary>
/// Shows the time since recording started. With AutoHideShow it appears when a recording starts
/// and disappears when it stops.
/// </summary>
public class RecordTimeView : TextView
{
	/// <summary>
	/// System.Timers raises Elapsed on a pool thread, so Init posts each update to the main thread.
	/// </summary>
	private readonly Timer clock = new Timer(1000);
	private DateTime startTime;
	private bool isRecording;

	public bool AutoHideShow { get; set; } = true;

	public bool IncludeOverlayIcon { get; set; }

	public bool IsRecording
	{
		get => isRecording;
		set
		{
			// Setting the same value again neither resets startTime nor restarts the clock.
			if (isRecording == value)
				return;

			isRecording = value;
			if (isRecording)
			{
				startTime = DateTime.UtcNow;
				// Shows "00:00" at once instead of the previous recording's last time until the
				// first tick a second later.
				UpdateText();
				clock.Start();
				if (AutoHideShow)
					ShowRecordView();
			}
			else
			{
				// The last elapsed time stays in Text after stopping.
				clock.Stop();
				if (AutoHideShow)
					HideRecordView();
			}
		}
	}

	public RecordTimeView(Context context, IAttributeSet attrs) : base(context, attrs)
	{
		Init();
	}

	private void Init()
	{
		Visibility = ViewStates.Invisible;
		clock.Elapsed += (s, e) => MainThread.BeginInvokeOnMainThread(UpdateText);
	}

	public void ShowRecordView() => Visibility = ViewStates.Visible;

	public void HideRecordView() => Visibility = ViewStates.Invisible;

	private void UpdateText()
	{
		var elapsed = DateTime.UtcNow - startTime;
		// Whole minutes aren't wrapped at an hour: 75 s gives TotalMinutes 1.25, so "01:15"; 65
		// minutes gives "65:00".
		Text = $"{(int)elapsed.TotalMinutes:00}:{elapsed.Seconds:00}";
	}

	protected override void Dispose(bool disposing)
	{
		// The timer is disposed only on managed disposal.
		if (disposing)
			clock.Dispose();
		base.Dispose(disposing);
	}
}
}
