using System;
using System.Threading.Tasks;
using Velvivik.Protocol;

namespace Velvivik.DiveBuddy.Services
{
    /// <summary>
    /// The drone's two RTSP streams (onboard camera, external camera) on its address. Both stay null until a
    /// discovery has had the drone's answer; every instance then sees them.
    /// </summary>
    public class HttpDroneDiscoveryService : DiscoveryService
    {
        public const int RtspPort = 8554;

        private static Uri primaryStreamUri;
        private static Uri secondaryStreamUri;

        public Uri PrimaryStreamUri => primaryStreamUri;

        public Uri SecondaryStreamUri => secondaryStreamUri;

        public override async Task<(bool, DroneInfo)> GetDroneInfo()
        {
            var result = await base.GetDroneInfo();
            if (result.Item1)
            {
                primaryStreamUri = new Uri($"rtsp://{Settings.DroneAddress}:{RtspPort}/onboard");
                secondaryStreamUri = new Uri($"rtsp://{Settings.DroneAddress}:{RtspPort}/external");
            }
            return result;
        }
    }
}
