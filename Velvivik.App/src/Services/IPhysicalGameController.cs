/*
 * Declares the input sources and a bitrate helper. A physical controller reports connection and
 * button events, modifier state and battery data, and can enable or disable individual buttons. A
 * touch controller is fed by the view's thumbstick, tilt, pinch and boost updates. Both produce
 * MotionDataTilt and GripperData snapshots, and UnifiedGameController chooses between them.
 */
using System;
using System.Threading.Tasks;
using Velvivik.App.Models;
using Velvivik.Protocol;

namespace Velvivik.App.Services
{
    /// <summary>
    /// A gamepad or rugged controller attached to the device.
    /// </summary>
    public interface IPhysicalGameController : IInputController
    {
        event EventHandler<ButtonChangeEventArgs> ButtonChanged;

        event EventHandler ControllerConnected;

        event EventHandler ControllerDisconnected;

        /// <summary>
        /// UnifiedGameController reads this on every snapshot to pick between the gamepad and the
        /// touch controls.
        /// </summary>
        bool IsConnected { get; }

        bool SuspendMotionDataInput { get; set; }

        bool LeftModifierPressed { get; }

        bool RightModifierPressed { get; }

        ControllerType Type { get; }

        string MarketingName { get; }

        string Name { get; }

        bool HasBatteryInfo { get; }

        float BatteryLevel { get; }

        void DisableButton(ButtonType button);

        void EnableButton(ButtonType button);
    }

    /// <summary>
    /// The on-screen thumbsticks, tilt stick and pinch gesture.
    /// </summary>
    public interface ITouchGameController
    {
        /// <summary>
        /// These match IInputController's snapshot methods, although this interface does not extend
        /// IInputController.
        /// </summary>
        MotionDataTilt GetMotionDataSnapshot();

        GripperData GetGripperDataSnapshot();

        void UpdateThumbstickPosition(ThumbstickType thumbstick, float x, float y);

        void UpdateTiltPosition(float y);

        /// <summary>
        /// The scale factor comes from the pinch gesture that drives the gripper.
        /// </summary>
        void UpdateGripper(float scaleFactor);

        /// <summary>
        /// The boost slider's value, 0..1.
        /// </summary>
        void UpdateBoost(float value);
    }

    public interface IAdaptiveBitrateService
    {
        void ResetCounter();

        Task CheckWiFiFrequency();
    }
}
