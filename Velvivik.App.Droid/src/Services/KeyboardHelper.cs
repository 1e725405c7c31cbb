/*
 * Hides the soft keyboard for the current activity's focused window, then clears focus from the
 * whole window; it does nothing when there is no current activity.
 */
using Android.Views.InputMethods;
using Xamarin.Essentials;
using Velvivik.App.Services;

namespace Velvivik.App.Droid.Services
{
public class KeyboardHelper : IKeyboardHelper
{
	public void HideKeyboard()
	{
		if (Android.App.Application.Context.GetSystemService(Android.Content.Context.InputMethodService) is InputMethodManager inputMethodManager && Platform.CurrentActivity != null)
		{
			// With nothing focused the token is null, which is passed on to the input method
			// manager as is.
			var token = Platform.CurrentActivity.CurrentFocus?.WindowToken;
			inputMethodManager.HideSoftInputFromWindow(token, HideSoftInputFlags.None);
			Platform.CurrentActivity.Window.DecorView.ClearFocus();
		}
	}
}
}
