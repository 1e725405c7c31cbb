/*
 * Turns Android input from physical game controllers into button-change events and into motion and
 * gripper values for the drone. Key events go through DispatchKeyEvent, which looks the key up in
 * a mapping chosen by controller type and tracks pressed state. Generic motion events go through
 * DispatchGenericMotionEvent, which derives D-pad presses and tilt, then reads the sticks and
 * triggers into the shared motionData and gripperData that callers poll through the snapshot
 * methods. Controller type comes from the name of the device that sent the latest input, so both
 * dispatch methods record that device id first. The controller list is rebuilt from InputDevice,
 * and connect and disconnect events fire only when it changes between empty and non-empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Hardware.Input;
using Android.Views;
using Velvivik.App.Models;
using Velvivik.App.Services;
using Velvivik.App.Utils;
using Velvivik.Protocol;
using Velvivik.Protocol.Protobuf;
using Microsoft.Extensions.Logging;

namespace Velvivik.App.Droid;

public class PhysicalGameController : Java.Lang.Object, IPhysicalGameController, InputManager.IInputDeviceListener
{
    /// <summary>
    /// Tolerance for NearlyEqual on hat axis values. For example, 0.995 counts as 1, and 0.5
    /// matches neither 1 nor 0.
    /// </summary>
    private const float Epsilon = 0.01f;

    /// <summary>
    /// The hat Y magnitude must exceed this value before the D-pad produces any tilt.
    /// </summary>
    private const float TiltDeadBand = 0.1f;

    /// <summary>
    /// Has an entry for every value the Type getter can return, so the indexer in DispatchKeyEvent
    /// finds a mapping for every controller type.
    /// </summary>
    private readonly Dictionary<ControllerType, Dictionary<Keycode, ButtonType>> buttonMappings;
    /// <summary>
    /// Pre-seeded with every button that the mappings and the D-pad can produce, so indexer reads
    /// never miss a key. It stores the last known state, so a repeated press or release raises no
    /// second event.
    /// </summary>
    private readonly Dictionary<ButtonType, bool> buttonState;
    /// <summary>
    /// Maps device id to device name, and holds only devices that report both joystick and gamepad
    /// sources.
    /// </summary>
    private readonly Dictionary<int, string> controllerIds;
    /// <summary>
    /// Only HandleDPad reads this set, and only when DpadUp and DpadDown are both in it. Key events
    /// and D-pad button events for disabled buttons are still raised.
    /// </summary>
    private readonly HashSet<ButtonType> disabledButtons = new();
    private readonly ILogger log;
    private readonly IDroneTelemetry droneTelemetry;

    /// <summary>
    /// Written field by field as events arrive. A field not written by the current branch keeps its
    /// earlier value.
    /// </summary>
    private MotionDataTilt motionData = new();
    private GripperData gripperData = new();
    /// <summary>
    /// Id of the device that sent the latest event. It drives Name, and through Name it drives Type
    /// and the snapshot checks.
    /// </summary>
    private int lastInputDeviceId;

    private const string UxvNavigatorTab3 = "UXV TECHNOLOGIES NAVIGATOR TAB 3";
    private const string UxvNavigatorTab5 = "UXV TECHNOLOGIES NAVIGATOR TAB 5";

    public event EventHandler<ButtonChangeEventArgs> ButtonChanged;

    public event EventHandler ControllerConnected;

    public event EventHandler ControllerDisconnected;

    public bool IsConnected => controllerIds?.Count > 0;

    public bool SuspendMotionDataInput { get; set; } = false;

    /// <summary>
    /// Reads the telemetry error flags on every access, so the result can change between events.
    /// </summary>
    private bool GripperConnected => GripperConnectedService.IsConnected(droneTelemetry.ErrorFlagsV3);

    private bool RotatingGripperConnected => GripperConnected && FeatureToggle.IsDeviceConnected(GuestPortDeviceID.RotateGrip);

    private static DroneModel DroneModel => FeatureToggle.ConnectedModel;

    /// <summary>
    /// On RuggedController, L1 and R1 act as triggers (see HandleJoystick), so L2 and R2 serve as
    /// the modifiers instead.
    /// </summary>
    public bool LeftModifierPressed
    {
        get
        {
            return Type == ControllerType.RuggedController
                ? buttonState[ButtonType.L2]
                : buttonState[ButtonType.L1];
        }
    }

    public bool RightModifierPressed
    {
        get
        {
            return Type == ControllerType.RuggedController
                ? buttonState[ButtonType.R2]
                : buttonState[ButtonType.R1];
        }
    }

    private bool ModifierPressed => LeftModifierPressed || RightModifierPressed;

    /// <summary>
    /// Examples: any name starting with "Xbox Elite" gives XboxElite. The name "uxv technologies
    /// navigator tab 5" matches after upper-casing and gives RuggedControllerV2. An empty name, or
    /// any other name, gives Xbox.
    /// </summary>
    public ControllerType Type
    {
        get
        {
            if (!IsConnected)
                return ControllerType.NotConnected;
            if (string.IsNullOrEmpty(Name))
                return ControllerType.Xbox;

            if (Name.StartsWith("Xbox Elite"))
                return ControllerType.XboxElite;

            return Name.ToUpperInvariant() switch
            {
                UxvNavigatorTab3 => ControllerType.RuggedController,
                UxvNavigatorTab5 => ControllerType.RuggedControllerV2,
                _ => ControllerType.Xbox,
            };
        }
    }

    /// <summary>
    /// Rugged models get a fixed label. Other connected controllers show their device name.
    /// </summary>
    public string MarketingName =>
        Type switch
        {
            ControllerType.RuggedController => Strings.VelvivikRuggedController,
            ControllerType.RuggedControllerV2 => Strings.VelvivikRuggedController + " v2",
            _ => IsConnected ? Name : Strings.NotConnected
        };

    /// <summary>
    /// Empty when the latest input came from a device outside controllerIds. Type then falls back
    /// to Xbox while any controller is connected.
    /// </summary>
    public string Name => (controllerIds?.ContainsKey(lastInputDeviceId) ?? false) ? controllerIds[lastInputDeviceId] : string.Empty;

    public bool HasBatteryInfo => false;

    public float BatteryLevel => 0f;

    public PhysicalGameController(ILogger<PhysicalGameController> log, IDroneTelemetry droneTelemetry)
    {
        this.log = log;
        this.droneTelemetry = droneTelemetry;
        controllerIds = new();

        // Used for every controller type except RuggedControllerV2. Select opens Menu and Start
        // toggles arming.
        var ps4Mapping = new Dictionary<Keycode, ButtonType>()
        {
            { Keycode.ButtonX, ButtonType.X },
            { Keycode.ButtonB, ButtonType.B },
            { Keycode.ButtonY, ButtonType.Y },
            { Keycode.ButtonA, ButtonType.A },
            { Keycode.ButtonL1, ButtonType.L1 },
            { Keycode.ButtonR1, ButtonType.R1 },
            { Keycode.ButtonThumbr, ButtonType.R2 },
            { Keycode.ButtonThumbl, ButtonType.L2 },
            { Keycode.ButtonSelect, ButtonType.Menu },
            { Keycode.ButtonStart, ButtonType.ArmToggle },
        };
        // Back also maps to Menu, so two keys produce the same button.
        ps4Mapping.Add(Keycode.Back, ButtonType.Menu); // PS button on PS4 controllers.
        ps4Mapping.Add(Keycode.VolumeUp, ButtonType.LightsUp);
        ps4Mapping.Add(Keycode.VolumeDown, ButtonType.LightsDown);

        // The RuggedControllerV2 layout. It moves Menu and ArmToggle to Z and C, and frees Select
        // and Mode for ShowDebugInfo and ControlModeToggle.
        var buttonMapping = new Dictionary<Keycode, ButtonType>()
        {
            { Keycode.ButtonX, ButtonType.X },
            { Keycode.ButtonB, ButtonType.B },
            { Keycode.ButtonY, ButtonType.Y },
            { Keycode.ButtonA, ButtonType.A },
            { Keycode.ButtonL1, ButtonType.L1 },
            { Keycode.ButtonR1, ButtonType.R1 },
            { Keycode.ButtonThumbr, ButtonType.R2 },
            { Keycode.ButtonThumbl, ButtonType.L2 },
            { Keycode.ButtonZ, ButtonType.Menu },
            { Keycode.ButtonC, ButtonType.ArmToggle },
            { Keycode.Back, ButtonType.Menu }, // PS button on PS4 controllers.
            { Keycode.VolumeUp, ButtonType.LightsUp },
            { Keycode.VolumeDown, ButtonType.LightsDown },
            { Keycode.ButtonSelect, ButtonType.ShowDebugInfo },
            { Keycode.ButtonMode, ButtonType.ControlModeToggle }
        };

        buttonMappings = new()
        {
            { ControllerType.NotConnected, ps4Mapping },
            { ControllerType.Xbox, ps4Mapping },
            { ControllerType.XboxElite, ps4Mapping },
            { ControllerType.RuggedController, ps4Mapping },
            { ControllerType.RuggedControllerV2, buttonMapping },
        };

        buttonState = new()
        {
            { ButtonType.DpadLeft, false },
            { ButtonType.DpadRight, false },
            { ButtonType.DpadUp, false },
            { ButtonType.DpadDown, false },
            { ButtonType.X, false },
            { ButtonType.B, false },
            { ButtonType.Y, false },
            { ButtonType.A, false },
            { ButtonType.L1, false },
            { ButtonType.R1, false },
            { ButtonType.R2, false },
            { ButtonType.L2, false },
            { ButtonType.Menu, false },
            { ButtonType.ArmToggle, false },
            { ButtonType.LightsUp, false },
            { ButtonType.LightsDown, false },
            { ButtonType.ShowDebugInfo, false },
            { ButtonType.ControlModeToggle, false },
        };
    }

    /// <summary>
    /// The set ignores duplicates, so one EnableButton call undoes any number of DisableButton
    /// calls for that button.
    /// </summary>
    public void DisableButton(ButtonType button)
    {
        log.Trace($"Temporarily disabling {button}");
        disabledButtons.Add(button);
    }

    public void EnableButton(ButtonType button)
    {
        log.Trace($"Enabling {button}");
        disabledButtons.Remove(button);
    }

    /// <summary>
    /// Returns Empty while input is suspended, or when the latest input came from a device that is
    /// not a listed controller. Input from another device therefore zeroes motion until the
    /// controller sends again.
    /// </summary>
    public MotionDataTilt GetMotionDataSnapshot()
    {
        if (SuspendMotionDataInput || !controllerIds.ContainsKey(lastInputDeviceId))
            return MotionDataTilt.Empty;
        return motionData;
    }
    public GripperData GetGripperDataSnapshot()
    {
        if (SuspendMotionDataInput || !controllerIds.ContainsKey(lastInputDeviceId))
            return GripperData.Empty;
        return gripperData;
    }

    /// <summary>
    /// The source is compared by equality, so only events whose source is exactly Joystick are
    /// handled and reported as consumed.
    /// </summary>
    public bool DispatchGenericMotionEvent(MotionEvent ev)
    {
        lastInputDeviceId = ev.DeviceId;
        // Discovery runs again on every event for as long as no controller is listed.
        if (!IsConnected)
            StartControllerDiscovery();

        if (ev.Source == InputSourceType.Joystick)
        {
            HandleDPad(ev);
            HandleJoystick(ev);

            return true;
        }
        return false;
    }

    private void HandleJoystick(MotionEvent ev)
    {
        // The axes are read straight from Android: Brake and Gas are the triggers, X/Y the left
        // stick, Z/Rz the right stick, and Rx/Ry are used only by RuggedControllerV2.
        float primaryLeftTrigger = ev.GetAxisValue(Axis.Brake);
        float primaryRightTrigger = ev.GetAxisValue(Axis.Gas);
        float secondaryLeftTrigger = 0f;
        float secondaryRightTrigger = 0f;
        float rsY = ev.GetAxisValue(Axis.Ry);
        float rsX = ev.GetAxisValue(Axis.Z);
        float lsY = ev.GetAxisValue(Axis.Y);
        float lsX = ev.GetAxisValue(Axis.X);
        float lsZ = ev.GetAxisValue(Axis.Rx);
        float rsZ = ev.GetAxisValue(Axis.Rz);

        // Values inside ControllerUtils' dead band become exactly 0 before any further use.
        lsX = ControllerUtils.OutsideDeadBand(lsX) ? lsX : 0;
        lsY = ControllerUtils.OutsideDeadBand(lsY) ? lsY : 0;
        lsZ = ControllerUtils.OutsideDeadBand(lsZ) ? lsZ : 0;
        rsZ = ControllerUtils.OutsideDeadBand(rsZ) ? rsZ : 0;
        rsY = ControllerUtils.OutsideDeadBand(rsY) ? rsY : 0;
        rsX = ControllerUtils.OutsideDeadBand(rsX) ? rsX : 0;

        if (Type == ControllerType.RuggedController)
        {
            // This model has no analogue triggers, so the L1 and R1 button states supply 0 or 1
            // instead.
            primaryLeftTrigger = buttonState[ButtonType.L1] ? 1.0f : 0.0f;
            primaryRightTrigger = buttonState[ButtonType.R1] ? 1.0f : 0.0f;
        }
        else if (Type == ControllerType.RuggedControllerV2)
        {
            // The stick axes are split into left and right halves, scaled so that 0.8 deflection
            // gives full value. For example, rsY = -0.4 gives left 0.5 and right 0, and rsY = 0.9
            // gives right min(1.125, 1) = 1.
            primaryLeftTrigger = rsY < 0 ? Math.Min(Math.Abs(rsY / .8f), 1f) : 0;
            primaryRightTrigger = rsY > 0 ? Math.Min((rsY / .8f), 1f) : 0;
            secondaryLeftTrigger = lsZ < 0 ? Math.Min(Math.Abs(lsZ / .8f), 1f) : 0;
            secondaryRightTrigger = lsZ > 0 ? Math.Min((lsZ / .8f), 1f) : 0;
        }

        SetGripperAndBoost(primaryLeftTrigger, primaryRightTrigger, secondaryLeftTrigger, secondaryRightTrigger);

        // Settings are read on every event, so a change takes effect with the next joystick
        // movement.
        if (Settings.SwapSwayAndYaw)
        {
            // Swap yaw and sway.
            motionData.YawMotionInput = lsX;
            motionData.SwayMotionInput = rsX;
        }
        else
        {
            motionData.SwayMotionInput = lsX;
            motionData.YawMotionInput = rsX;
        }

        if (Settings.InvertedVerticalAxis)
            motionData.HeaveMotionInput = -lsY;
        else
            motionData.HeaveMotionInput = lsY;

        // When the setting is on, heave is forced to 0 while either modifier is held, overriding
        // the stick value set above.
        if (ModifierPressed && Settings.HoldModifierShouldDisableUpDown)
            motionData.HeaveMotionInput = 0;

        // Surge is the negated Rz axis, so pushing the stick to a negative Rz gives a positive
        // surge.
        motionData.SurgeMotionInput = -rsZ;
    }

    /// <summary>
    /// Chooses what the trigger pair controls, based on drone model, gripper presence and
    /// modifiers. In every branch, left subtracts and right adds. For example, left 0.6 and right
    /// 0.2 give -0.4. Only the final Torpedo else clears all outputs; each other branch leaves
    /// unwritten fields at their earlier values.
    /// </summary>
    private void SetGripperAndBoost(float primaryLeftTrigger, float primaryRightTrigger, float secondaryLeftTrigger, float secondaryRightTrigger)
    {
        if (DroneModel == DroneModel.VelvivikTorpedo)
        {
            // Torpedo does not contain boost, instead it has roll and pitch so hijack the functions here
            if (LeftModifierPressed && !RightModifierPressed)
            {
                motionData.PitchMotionInput = (primaryLeftTrigger * -1) + primaryRightTrigger;
            } else if (RightModifierPressed && !LeftModifierPressed)
            {
                motionData.RollMotionInput = (primaryLeftTrigger * -1) + primaryRightTrigger;
            } else if (GripperConnected && !LeftModifierPressed && !RightModifierPressed)
            {
                gripperData.RotationalVelocity = 0f; // Disable continuous rotate
                gripperData.GrippingVelocity = (primaryLeftTrigger * -1) + primaryRightTrigger;
            } else if (RotatingGripperConnected && LeftModifierPressed && RightModifierPressed)
            {
                gripperData.GrippingVelocity = 0f; //Disable open/close gripper
                gripperData.RotationalVelocity = (primaryLeftTrigger * -1) + primaryRightTrigger;
            }
            else
            {
                gripperData.GrippingVelocity = 0f; // Disable open/close gripper
                gripperData.RotationalVelocity = 0f; // Disable continuous rotate
                motionData.SlowInput = 0f;
                motionData.BoostInput = 0f;
                motionData.PitchMotionInput = 0f; // Disable pitch
                motionData.RollMotionInput = 0f; // Disable roll
            }
        }
        else
        {
            // Without a gripper, the triggers always drive slow and boost.
            if (!GripperConnected)
            {
                // Boost is the maximum of the two values. If either wants to boost, do it!
                // Same with slow.
                motionData.SlowInput = Math.Max(primaryLeftTrigger, secondaryLeftTrigger);
                motionData.BoostInput = Math.Max(primaryRightTrigger, secondaryRightTrigger);
            }
            else
            {
                // Both trigger pairs go to the gripper, and slow and boost are left untouched.
                if (Type == ControllerType.RuggedControllerV2 && RotatingGripperConnected) 
                {
                    // Control up and down, rotation and gripping individually
                    gripperData.GrippingVelocity = ToGripperVelocity(primaryLeftTrigger, primaryRightTrigger);
                    gripperData.RotationalVelocity = ToGripperVelocity(secondaryLeftTrigger, secondaryRightTrigger);
                }
                else if(Type == ControllerType.RuggedControllerV2)
                {
                    // Control grip here
                    gripperData.GrippingVelocity = ToGripperVelocity(primaryLeftTrigger, primaryRightTrigger);
                    // Control up and down
                    motionData.SlowInput = secondaryLeftTrigger;
                    motionData.BoostInput = secondaryRightTrigger;
                }
                else if (GripperConnected && RightModifierPressed)
                {
                    // Control up and down
                    motionData.SlowInput = primaryLeftTrigger;
                    motionData.BoostInput = primaryRightTrigger;
                }
                else if (RotatingGripperConnected && LeftModifierPressed)
                {
                    motionData.SlowInput = 0f;
                    motionData.BoostInput = 0f;
                    gripperData.GrippingVelocity = 0f; // Disable open/close gripper
                    gripperData.RotationalVelocity = ToGripperVelocity(primaryLeftTrigger, primaryRightTrigger);
                }
                else if (GripperConnected)
                {
                    motionData.SlowInput = 0f;
                    motionData.BoostInput = 0f;
                    gripperData.RotationalVelocity = 0f; // Disable continuous rotate
                    gripperData.GrippingVelocity = ToGripperVelocity(primaryLeftTrigger, primaryRightTrigger);
                }
                else
                {
                    gripperData.RotationalVelocity = 0f; // Disable continuous rotate
                    gripperData.GrippingVelocity = 0f; // Disable open/close gripper
                    motionData.SlowInput = 0f;
                    motionData.BoostInput = 0f;
                }
            }
        }
    }

    /// <summary>
    /// Right minus left. Triggers in 0..1 give a result in -1..1.
    /// </summary>
    private static float ToGripperVelocity(float primaryLeftTrigger, float primaryRightTrigger)
    {
        return (primaryLeftTrigger * -1) + primaryRightTrigger;
    }

    /// <summary>
    /// Hat axes report -1, 0 or 1 per direction. Each direction is checked on its own, so a
    /// diagonal can press two buttons.
    /// </summary>
    private void HandleDPad(MotionEvent ev)
    {
        float dpadX = ev.GetAxisValue(Axis.HatX);
        float dpadY = ev.GetAxisValue(Axis.HatY);

        HandleDPadButton(ButtonType.DpadLeft, -1, dpadX);
        HandleDPadButton(ButtonType.DpadRight, 1, dpadX);
        HandleDPadButton(ButtonType.DpadUp, -1, dpadY);
        HandleDPadButton(ButtonType.DpadDown, 1, dpadY);

        // When both vertical directions are disabled, tilt is forced to 0, although the button
        // events above still fire.
        if (disabledButtons.Contains(ButtonType.DpadUp) && disabledButtons.Contains(ButtonType.DpadDown))
        {
            motionData.TiltInput = 0;
            return;
        }

        // Hat down (positive Y) tilts by -1. Tilt is ignored while a modifier is held so the D-pad
        // can be used for other actions.
        if (!ModifierPressed && Math.Abs(dpadY) > TiltDeadBand)
            motionData.TiltInput = dpadY > 0 ? -1 : 1;
        else
            motionData.TiltInput = 0;
    }

    /// <summary>
    /// Only a full press or a full release changes state and raises ButtonChanged. An in-between
    /// value such as 0.5 leaves the state as it is.
    /// </summary>
    private void HandleDPadButton(ButtonType button, float pressCheck, float value)
    {
        if (!IsConnected)
            StartControllerDiscovery();
        if (NearlyEqual(value, pressCheck) && !buttonState[button])
        {
            buttonState[button] = true;
            ButtonChanged?.Invoke(this, new ButtonChangeEventArgs(button, true));
        }
        else if (NearlyEqual(value, 0) && buttonState[button])
        {
            buttonState[button] = false;
            ButtonChanged?.Invoke(this, new ButtonChangeEventArgs(button, false));
        }
    }

    private static bool NearlyEqual(float a, float b)
    {
        return Math.Abs(a - b) <= Epsilon;
    }

    /// <summary>
    /// The mapping is chosen by the current Type, which depends on the device id just recorded.
    /// Item1 is always true. Item2 is null when the key is unmapped or the state did not change, as
    /// with key repeat.
    /// </summary>
    public Tuple<bool, ButtonChangeEventArgs> DispatchKeyEvent(KeyEvent e)
    {
        lastInputDeviceId = e.DeviceId;
        if (!IsConnected)
            StartControllerDiscovery();

        ButtonChangeEventArgs buttonEvent = null;

        if (buttonMappings[Type].TryGetValue(e.KeyCode, out ButtonType button))
        {
            switch (e.Action)
            {
                case KeyEventActions.Down:
                    if (!buttonState[button])
                    {
                        buttonState[button] = true;
                        buttonEvent = new ButtonChangeEventArgs(button, true);
                        ButtonChanged?.Invoke(this, buttonEvent);
                    }

                    break;

                case KeyEventActions.Up:
                    if (buttonState[button])
                    {
                        buttonState[button] = false;
                        buttonEvent = new ButtonChangeEventArgs(button, false);
                        ButtonChanged?.Invoke(this, buttonEvent);
                    }

                    break;
            }

            // On this model L1 and R1 are the triggers, so gripper and boost values are recomputed
            // on key changes, with secondary triggers at 0.
            if (Type == ControllerType.RuggedController)
            {
                SetGripperAndBoost(
                    buttonState[ButtonType.L1] ? 1.0f : 0.0f,
                    buttonState[ButtonType.R1] ? 1.0f : 0.0f,
                    0f, 0f);
            }
        }

        return new Tuple<bool, ButtonChangeEventArgs>(true, buttonEvent);
    }

    /// <summary>
    /// Any exception from the refresh is logged by message only, so callers never see it.
    /// </summary>
    public void StartControllerDiscovery()
    {
        log.Trace($"{nameof(StartControllerDiscovery)}");
        try
        {
            RefreshControllerList();
        }
        catch (Exception ex)
        {
            log.Error("Error refreshing controller list: " + ex.Message);
        }
    }

    public void StopControllerDiscovery()
    {
        log.Trace($"{nameof(StopControllerDiscovery)} no-op in Android app");
    }

    /// <summary>
    /// A new device triggers a full rebuild of the list rather than adding one id.
    /// </summary>
    public void OnInputDeviceAdded(int deviceId)
    {
        log.Trace($"{nameof(OnInputDeviceAdded)}: {deviceId}");
        try
        {
            RefreshControllerList();
        }
        catch (Exception ex)
        {
            log.Error("Error refreshing controller list: " + ex.Message);
        }
    }

    public void OnInputDeviceChanged(int deviceId)
    {
        log.Trace($"{nameof(OnInputDeviceChanged)}: {deviceId}");
    }

    /// <summary>
    /// Removes the id without a refresh. ControllerDisconnected fires only when the last controller
    /// goes. lastInputDeviceId keeps the removed id, so Name becomes empty.
    /// </summary>
    public void OnInputDeviceRemoved(int deviceId)
    {
        log.Trace($"{nameof(OnInputDeviceRemoved)}: {deviceId}");
        if (controllerIds.ContainsKey(deviceId))
        {
            controllerIds.Remove(deviceId);
            if (controllerIds.Count == 0)
                ControllerDisconnected?.Invoke(this, EventArgs.Empty);
        }
    }

    public bool IsGameController(int deviceId) => controllerIds.ContainsKey(deviceId);

    private void RefreshControllerList()
    {
        // Captured before Clear, so the connect and disconnect checks below compare against the
        // previous list.
        bool wasConnected = controllerIds.Count > 0;

        controllerIds.Clear();

        foreach (int deviceId in InputDevice.GetDeviceIds())
        {
            InputDevice device = InputDevice.GetDevice(deviceId);
            // Both sources are required, so devices that report only one of them are not listed.
            if (device.SupportsSource(InputSourceType.Joystick) &&
                device.SupportsSource(InputSourceType.Gamepad))
            {
                log.Trace($"Device {device.Name} connected as game controller");
                controllerIds.Add(deviceId, device.Name);
            }
        }

        if (controllerIds.Count > 0 && !wasConnected)
        {
            // We just connected, so set last input to the one connected device.
            if (controllerIds.Count == 1)
                lastInputDeviceId = controllerIds.Keys.First();

            ControllerConnected?.Invoke(this, EventArgs.Empty);
        }
        else if (controllerIds.Count == 0 && wasConnected)
        {
            ControllerDisconnected?.Invoke(this, EventArgs.Empty);
        }
    }
}
