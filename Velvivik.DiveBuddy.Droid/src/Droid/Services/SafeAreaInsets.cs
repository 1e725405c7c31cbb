/*
 * Reports zero safe-area insets on all four sides on Android.
 */
using Velvivik.DiveBuddy.Services;

namespace Velvivik.DiveBuddy.Droid.Services;

using Xamarin.Forms;

public class SafeAreaInsets : ISafeAreaInsets
{
	public Thickness GetSafeAreaInsets()
	{
		return new Thickness(0);
	}
}
