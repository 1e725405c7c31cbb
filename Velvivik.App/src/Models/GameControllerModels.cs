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
        // Positional names of the same keys: the right shoulder trigger and the top, left and right
        // face buttons (Y, X and B on the pads the controller knows).
        HandTriggerRight = R1,
        ButtonNorth = Y,
        ButtonWest = X,
        ButtonEast = B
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
