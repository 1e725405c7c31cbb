/*
 * Routes input snapshots to the gamepad while it reports connected and otherwise to the on-screen
 * controls. Discovery calls always go to the gamepad.
 */
using Velvivik.Protocol;

namespace Velvivik.App.Services
{
    /// <summary>
    /// The input the motion publisher sends: the gamepad's while one is connected, else the
    /// on-screen controls'.
    /// </summary>
    public class UnifiedGameController : IInputController
    {
        private readonly IPhysicalGameController gamepad;
        private readonly ITouchGameController touch;

        public UnifiedGameController(IPhysicalGameController gamepad, ITouchGameController touch)
        {
            this.gamepad = gamepad;
            this.touch = touch;
        }

        /// <summary>
        /// IsConnected is checked on every call, so a gamepad disconnect switches the next snapshot
        /// to touch input without any other step.
        /// </summary>
        public MotionDataTilt GetMotionDataSnapshot() =>
            gamepad.IsConnected ? gamepad.GetMotionDataSnapshot() : touch.GetMotionDataSnapshot();

        public GripperData GetGripperDataSnapshot() =>
            gamepad.IsConnected ? gamepad.GetGripperDataSnapshot() : touch.GetGripperDataSnapshot();

        /// <summary>
        /// The touch controller has no discovery, so both discovery calls go to the gamepad alone.
        /// </summary>
        public void StartControllerDiscovery() => gamepad.StartControllerDiscovery();

        public void StopControllerDiscovery() => gamepad.StopControllerDiscovery();
    }
}
