using Xamarin.Forms;

namespace Velvivik.App.Views.DiveMenu
{
    public class CameraSettingsPage : ContentPage
    {
    }

    public class LightsSettingsPage : ContentPage
    {
    }

    /// <summary>
    /// Serves both the dive menu's diagnostics pane and the full-screen diagnostics.
    /// </summary>
    public class DiagnosticsPage : ContentPage
    {
    }

    public class MultibeamSettingsPage : ContentPage
    {
    }

    public class NavigationSettingsPage : ContentPage
    {
    }
}
