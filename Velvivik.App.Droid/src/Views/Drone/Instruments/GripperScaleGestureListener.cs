using Android.Views;
using Velvivik.App.Services;

namespace Velvivik.App.Droid.Views.Drone.Instruments
{
/// <summary>
/// A two-finger pinch drives the gripper: each scale step goes to the touch controller, and the
/// end of the pinch returns it to 1 (no movement).
/// </summary>
public class GripperScaleGestureListener : Java.Lang.Object, ScaleGestureDetector.IOnScaleGestureListener
{
	private readonly ITouchGameController touchController;

	public GripperScaleGestureListener(ITouchGameController touchController)
	{
		this.touchController = touchController;
	}

	public bool OnScale(ScaleGestureDetector detector)
	{
		touchController?.UpdateGripper(detector.ScaleFactor);
		return true;
	}

	public bool OnScaleBegin(ScaleGestureDetector detector) => true;

	public void OnScaleEnd(ScaleGestureDetector detector) => touchController?.UpdateGripper(1f);
}
}
