using System.Linq;
using Velvivik.Protocol;
using Velvivik.Protocol.Protobuf;

namespace Velvivik.App.Services
{
    /// <summary>
    /// A gripper counts as connected when a guest port holds one and that port reports no
    /// device connection error. No error flags yet means no errors.
    /// </summary>
    public static class GripperConnectedService
    {
        private static readonly GuestPortDeviceID[] Grippers =
        {
            GuestPortDeviceID.BlueRoboticsNewton,
            GuestPortDeviceID.BlueRoboticsDetachableNewton,
            GuestPortDeviceID.BlueprintLabReachAlpha
        };

        public static bool IsConnected(ErrorFlags errorFlags) =>
            IsConnected(GuestPortNum.Gp1, errorFlags?.Gp1DeviceConnection ?? false) ||
            IsConnected(GuestPortNum.Gp2, errorFlags?.Gp2DeviceConnection ?? false) ||
            IsConnected(GuestPortNum.Gp3, errorFlags?.Gp3DeviceConnection ?? false);

        private static bool IsConnected(GuestPortNum port, bool connectionError) =>
            !connectionError && Grippers.Any(device => FeatureToggle.IsDeviceConnected(port, device));
    }
}
