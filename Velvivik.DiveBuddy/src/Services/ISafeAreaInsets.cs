/*
 * Reports the screen's safe-area insets as a Xamarin.Forms Thickness.
 */
using Xamarin.Forms;

namespace Velvivik.DiveBuddy.Services
{
    public interface ISafeAreaInsets
    {
        Thickness GetSafeAreaInsets();
    }
}
