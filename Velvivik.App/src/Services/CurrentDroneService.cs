using CommunityToolkit.Mvvm.Messaging;
using Velvivik.App.Messages;
using Velvivik.App.Models;

namespace Velvivik.App.Services
{
    /// <summary>
    /// The drone the app is connected to; a change is announced with CurrentDroneChangedMessage.
    /// </summary>
    public class CurrentDroneService : ICurrentDroneService
    {
        readonly IMessenger messenger;
        CurrentDrone? selectedDrone;

        public CurrentDroneService(IMessenger messenger)
        {
            this.messenger = messenger;
        }

        public CurrentDrone? SelectedDrone
        {
            get => selectedDrone;
            set
            {
                selectedDrone = value;
                messenger.Send(new CurrentDroneChangedMessage());
            }
        }
    }
}
