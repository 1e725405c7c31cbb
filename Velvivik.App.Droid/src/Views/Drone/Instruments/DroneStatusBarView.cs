using Android.Content;
using Android.Util;
using Android.Widget;

namespace Velvivik.App.Droid.Views.Drone.Instruments
{
/// <summary>
/// The bar of drone status indicators; its children and their bindings come from the layout.
/// </summary>
public class DroneStatusBarView : LinearLayout
{
	public DroneStatusBarView(Context context, IAttributeSet attrs) : base(context, attrs)
	{
	}
}
}
