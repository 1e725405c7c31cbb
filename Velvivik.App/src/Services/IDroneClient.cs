/*
 * Declares the drone connection's opened event, the guest port restart and the Cygnus sound
 * velocity setting.
 */
using System;
using System.Threading.Tasks;

namespace Velvivik.App.Services
{
    public interface IDroneClient
    {
        event EventHandler ConnectionOpened;

        Task RestartGuestPorts();

        Task SetCygnusSoundVelocityAsync(short soundVelocity);
    }
}
