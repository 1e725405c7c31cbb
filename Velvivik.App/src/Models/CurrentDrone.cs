/*
 * The connected drone's guest port info, set by DroneClient before it opens the channel.
 */
using Velvivik.Protocol;

namespace Velvivik.App.Models
{
    public struct CurrentDrone
    {
        public GuestPortInfo GuestPorts { get; set; }
    }
}
