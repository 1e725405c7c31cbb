/*
 * Supplies snapshots of motion and gripper input and starts or stops discovery of physical
 * controllers.
 */
using Velvivik.Protocol;

namespace Velvivik.App.Services
{
    public interface IInputController
    {
        MotionDataTilt GetMotionDataSnapshot();
        GripperData GetGripperDataSnapshot();
        void StartControllerDiscovery();
        void StopControllerDiscovery();
    }
}
