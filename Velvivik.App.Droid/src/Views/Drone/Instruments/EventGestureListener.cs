/*
 * Gesture listener for a GestureDetector. It claims every touch on its first down event and raises
 * events only for a confirmed single tap and a double tap. Every other gesture callback returns
 * false or does nothing.
 */
using System;
using Android.Views;

namespace Velvivik.App.Droid.Views.Drone.Instruments
{
/// <summary>
/// Raises SingleTapped for a confirmed single tap and DoubleTapped for a double tap.
/// </summary>
public class EventGestureListener : Java.Lang.Object, GestureDetector.IOnGestureListener, GestureDetector.IOnDoubleTapListener
{
	public event EventHandler<MotionEvent> SingleTapped;
	public event EventHandler<MotionEvent> DoubleTapped;

	/// <summary>
	/// Returning true here claims the gesture from its start, so the later taps are detected.
	/// </summary>
	public bool OnDown(MotionEvent e) => true;

	public bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY) => false;

	public void OnLongPress(MotionEvent e)
	{
	}

	public bool OnScroll(MotionEvent e1, MotionEvent e2, float distanceX, float distanceY) => false;

	public void OnShowPress(MotionEvent e)
	{
	}

	public bool OnSingleTapUp(MotionEvent e) => false;

	public bool OnDoubleTap(MotionEvent e)
	{
		DoubleTapped?.Invoke(this, e);
		return true;
	}

	public bool OnDoubleTapEvent(MotionEvent e) => false;

	/// <summary>
	/// GestureDetector confirms a single tap only after the double-tap window passes with no second
	/// tap, so a double tap never also raises SingleTapped.
	/// </summary>
	public bool OnSingleTapConfirmed(MotionEvent e)
	{
		SingleTapped?.Invoke(this, e);
		return true;
	}
}
}
