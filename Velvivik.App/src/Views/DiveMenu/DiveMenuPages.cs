/*
 * Declares the dive menu's pages as ContentPages built in code. Each constructor only sets the
 * page's Title, so no page here sets Content, holds state or does work; any layout or behaviour
 * must be added to these constructors.
 */
using Xamarin.Forms;

namespace Velvivik.App.Views.DiveMenu
{
    public class CameraSettingsPage : ContentPage
    {
        public CameraSettingsPage()
        {
            Title = "Camera";
        }
    }

    public class LightsSettingsPage : ContentPage
    {
        public LightsSettingsPage()
        {
            Title = "Lights";
        }
    }

    /// <summary>
    /// Serves both the dive menu's diagnostics pane and the full-screen diagnostics.
    /// </summary>
    public class DiagnosticsPage : ContentPage
    {
        public DiagnosticsPage()
        {
            Title = "Diagnostics";
        }
    }

    public class MultibeamSettingsPage : ContentPage
    {
        public MultibeamSettingsPage()
        {
            Title = "Multibeam settings";
        }
    }

    public class NavigationSettingsPage : ContentPage
    {
        public NavigationSettingsPage()
        {
            Title = "Navigation settings";
        }
    }
}
