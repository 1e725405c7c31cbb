using Velvivik.App.ViewModels.Navigation;
using Velvivik.Protocol;
using Xamarin.Forms;

namespace Velvivik.App.Views.Partial.Drone
{
    /// <summary>
    /// The dive screen's mission bar: the mission's state. Missions run on drones with the
    /// autopilot.
    /// </summary>
    public class MissionStatusBarPage : ContentPage
    {
        public MissionStatusBarPage()
        {
            var state = new Label();
            state.SetBinding(Label.TextProperty, "MissionStatusTelemetry.State");
            Content = state;
        }

        public MissionStatusBarViewModel ViewModel => (MissionStatusBarViewModel)BindingContext;

        public static bool AddStatusBar() => Feature.AutoPilot.IsAvailableInConnectedDrone();
    }
}
