using Velvivik.App.Services.Mission;

namespace Velvivik.App.ViewModels.Navigation
{
    /// <summary>
    /// The running mission's state, shown in the dive screen's mission bar.
    /// </summary>
    public class MissionStatusBarViewModel : ViewModelBase
    {
        public MissionStatusBarViewModel(IMissionStatusTelemetry missionStatusTelemetry)
        {
            MissionStatusTelemetry = missionStatusTelemetry;
        }

        public IMissionStatusTelemetry MissionStatusTelemetry { get; }
    }
}
