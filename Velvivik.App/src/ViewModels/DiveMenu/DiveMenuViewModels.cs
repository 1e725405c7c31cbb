namespace Velvivik.App.ViewModels.DiveMenu
{
    public class CameraSettingsViewModel : ViewModelBase
    {
    }

    public class LightsSettingsViewModel : ViewModelBase
    {
    }

    public class DiagnosticsViewModel : ViewModelBase
    {
    }

    /// <summary>
    /// The diagnostics pane opened as its own full screen; it shares the pane's page.
    /// </summary>
    public class DiagnosticsModalViewModel : DiagnosticsViewModel
    {
    }

    public class MultibeamSettingsModalViewModel : ViewModelBase
    {
    }

    public class NavigationSettingsModalViewModel : ViewModelBase
    {
    }
}
