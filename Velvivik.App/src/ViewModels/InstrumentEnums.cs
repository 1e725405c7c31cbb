/*
 * Enumerations for the instrument views; no member has an explicit value, so each is numbered by
 * declaration order from zero.
 */
namespace Velvivik.App.ViewModels
{
    /// <summary>
    /// Normal is the thumbstick layout and Gamepad the physical controller's; HANDLE is a
    /// handle-held controller layout.
    /// </summary>
    public enum InstrumentsControllerMode
    {
        Normal,
        Gamepad,
        HANDLE
    }

    /// <summary>
    /// IDroneTelemetry carries this state; Discovering is 0 and is the default value, and High is
    /// 4, so reordering the members shifts both.
    /// </summary>
    public enum ConnectionState
    {
        Discovering,
        Connecting,
        Inspecting,
        Connected,
        High
    }

    /// <summary>
    /// Spellings are kept as they stand, since renaming a member changes the text ToString gives.
    /// </summary>
    public enum AIcon
    {
        Powerline,
        WariningLowBatt,
        WarningDroneSystemFailure,
        WarningFailingThruster,
        WarningBrighlnesOn,
        WarningBrighlnesOff,
        WarningColorsOn,
        WarningColorsOff
    }

    public enum BIcon
    {
        WjLight,
        WjLightLowBat,
        WjLightLowBatCrit,
        WjLightOverheated,
        WjLightOverheatCrit,
        ControlDiving,
        ControlSurfacing
    }

    public enum XIcon
    {
        Backward,
        Forward,
        RotateCW,
        RotateCCW
    }

    public enum YIcon
    {
        Port,
        Starboard,
        Down,
        Up,
        Diving,
        Surfacing
    }
}
