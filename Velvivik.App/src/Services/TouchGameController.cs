using System;
using Velvivik.App.Models;
using Velvivik.Protocol;

namespace Velvivik.App.Services
{
    /// <summary>
    /// Motion from the on-screen controls, mapped like the gamepad's: the left stick sways and
    /// heaves, the right stick yaws and surges, the tilt stick tilts, the boost slider's 0.5
    /// midpoint is neutral, and a pinch closes (in) or opens (out) the gripper.
    /// </summary>
    public class TouchGameController : ITouchGameController
    {
        private MotionDataTilt motionData;
        private GripperData gripperData;

        public MotionDataTilt GetMotionDataSnapshot() => motionData;

        public GripperData GetGripperDataSnapshot() => gripperData;

        public void UpdateThumbstickPosition(ThumbstickType thumbstick, float x, float y)
        {
            if (thumbstick == ThumbstickType.Left)
            {
                if (Settings.SwapSwayAndYaw)
                    motionData.YawMotionInput = x;
                else
                    motionData.SwayMotionInput = x;
                // Up on the stick gives the same heave as up on the gamepad's stick.
                motionData.HeaveMotionInput = Settings.InvertedVerticalAxis ? y : -y;
            }
            else
            {
                if (Settings.SwapSwayAndYaw)
                    motionData.SwayMotionInput = x;
                else
                    motionData.YawMotionInput = x;
                motionData.SurgeMotionInput = y;
            }
        }

        /// <summary>
        /// Up on the tilt stick tilts by -1, as the D-pad's up does.
        /// </summary>
        public void UpdateTiltPosition(float y) => motionData.TiltInput = -y;

        public void UpdateGripper(float scaleFactor) => gripperData.GrippingVelocity = Math.Sign(scaleFactor - 1);

        public void UpdateBoost(float value)
        {
            motionData.BoostInput = Math.Max(0, 2 * value - 1);
            motionData.SlowInput = Math.Max(0, 1 - 2 * value);
        }
    }
}
