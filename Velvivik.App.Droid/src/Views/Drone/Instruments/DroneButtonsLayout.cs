using Android.Content;
using Android.Util;
using Android.Widget;

namespace Velvivik.App.Droid.Views.Drone.Instruments
{
/// <summary>
/// The dive screen's button column; CurrentButtonLayoutMode says whether it is laid out for the
/// on-screen thumbsticks or for a gamepad.
/// </summary>
public class DroneButtonsLayout : LinearLayout
{
	public enum ButtonLayoutMode
	{
		GameController,
		Thumbstick
	}

	public ButtonLayoutMode CurrentButtonLayoutMode { get; set; } = ButtonLayoutMode.Thumbstick;

	public DroneButtonsLayout(Context context, IAttributeSet attrs) : base(context, attrs)
	{
	}
}
}
