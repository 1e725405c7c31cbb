using Velvivik.App.Models;

namespace Velvivik.App.Services
{
    public interface ICurrentDroneService
    {
        /// <summary>
        /// Null while no drone is selected.
        /// </summary>
        CurrentDrone? SelectedDrone { get; set; }
    }
}
