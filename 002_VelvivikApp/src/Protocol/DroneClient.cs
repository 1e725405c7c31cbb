using System;
using System.Threading.Tasks;
using Velvivik.App.Services;

namespace Velvivik.App.Protocol
{
    /// <summary>
    /// The connection to the drone.
    /// </summary>
    public class DroneClient : IDroneClient
    {
        public event EventHandler ConnectionOpened;

        public Task RestartGuestPorts() => Task.CompletedTask;

        public Task SetCygnusSoundVelocityAsync(short soundVelocity) => Task.CompletedTask;
    }
}
