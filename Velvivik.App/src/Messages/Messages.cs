/*
 * Message classes whose values are set once in the constructor. CurrentDroneChangedMessage and
 * MultibeamDriverActiveMessage carry no data; sending one signals only that the event happened.
 */
using Velvivik.App.Models;
using Velvivik.Protocol.Protobuf;

namespace Velvivik.App.Messages
{
    public class SwitchCameraScalingMessage
    {
        public ScaleMode ScaleMode { get; }

        public SwitchCameraScalingMessage(ScaleMode scaleMode) => ScaleMode = scaleMode;
    }

    /// <summary>
    /// Carries no data; receivers must read the current drone elsewhere.
    /// </summary>
    public class CurrentDroneChangedMessage
    {
    }

    /// <summary>
    /// Visible is true while a notification is showing.
    /// </summary>
    public class NotificationVisibleMessage
    {
        public bool Visible { get; }

        public NotificationVisibleMessage(bool visible) => Visible = visible;
    }

    public class MissionStateChangedMessage
    {
        public MissionState NewState { get; }

        public MissionStateChangedMessage(MissionState newState) => NewState = newState;
    }

    public class MultibeamDriverActiveMessage
    {
    }
}
