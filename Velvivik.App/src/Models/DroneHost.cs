/*
 * The drone's identity and software version, plus the HTTP address its info came from; TcpClient
 * connects to that address's host.
 */
using System;
using Velvivik.Protocol;

namespace Velvivik.App.Models
{
    public class DroneHost
    {
        public string OperatingSystem { get; set; }
        public string HardwareId { get; set; }
        public string SerialNumber { get; set; }
        public VersionInfo SoftwareVersionInfo { get; set; }
        public Uri DroneHttpServerUri { get; set; }
    }
}
