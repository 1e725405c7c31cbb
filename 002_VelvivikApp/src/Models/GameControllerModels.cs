using System;

namespace Velvivik.App.Models
{
    public enum ButtonType
    {
        X,
        B,
        Y,
        A,
        L1,
        R1,
        L2,
        R2,
        Menu,
        ArmToggle,
        LightsUp,
        LightsDown,
        ShowDebugInfo,
        ControlModeToggle,
        DpadLeft,
        DpadRight,
        DpadUp,
        DpadDown,
        HandTriggerRight,
        ButtonNorth,
        ButtonWest,
        ButtonEast
    }

    public enum ControllerType
    {
        NotConnected,
        Xbox,
        XboxElite,
        RuggedController,
        RuggedControllerV2
    }

    public class ButtonChangeEventArgs : EventArgs
    {
        public ButtonType Button { get; }

        public bool Pressed { get; }

        public ButtonChangeEventArgs(ButtonType button, bool pressed)
        {
            Button = button;
            Pressed = pressed;
        }
    }
}
