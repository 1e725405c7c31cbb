using Velvivik.App.Services;

namespace Velvivik.App.ViewModels
{
    /// <summary>
    /// The home screen that hosts the news, settings and support panes and shows the connection's
    /// progress; the dive screen opens from it once the drone is connected.
    /// </summary>
    public class MiniHomeViewModel : ViewModelBase
    {
        public MiniHomeViewModel(IDroneTelemetry telemetry) => Telemetry = telemetry;

        public IDroneTelemetry Telemetry { get; }
    }

    public class NewsViewModel : ViewModelBase
    {
    }

    public class SettingsViewModel : ViewModelBase
    {
    }

    public class SupportViewModel : ViewModelBase
    {
    }

    public class AppArticleViewModel : ViewModelBase
    {
    }

    public class CompassCalibrationViewModel : ViewModelBase
    {
    }

    public class SettingsDroneDetailsViewModel : ViewModelBase
    {
    }

    public class SettingsDroneStorageViewModel : ViewModelBase
    {
    }

    public class SettingsMultibeamDetailsViewModel : ViewModelBase
    {
    }

    public class SettingsMultibeamListViewModel : ViewModelBase
    {
    }

    public class SettingsTakDetailsViewModel : ViewModelBase
    {
    }

    public class SettingsWsuDetailsViewModel : ViewModelBase
    {
    }

    public class SettingsWsuUpdateViewModel : ViewModelBase
    {
    }

    public class SettingsWsuUpdateApplyViewModel : ViewModelBase
    {
    }
}
