using System;
using System.Threading.Tasks;
using Velvivik.App.Models;

namespace Velvivik.App.Services
{
    public interface IDroneClient
    {
        event EventHandler ConnectionOpened;

        /// <summary>
        /// The drone last connected to; null before the first connection.
        /// </summary>
        DroneHost DroneHost { get; }

        Task RestartGuestPorts();

        Task SetCygnusSoundVelocityAsync(short soundVelocity);
    }
}
