// Stands in for Android.Views' input events and devices: MotionEvent, KeyEvent, InputDevice and their enums.
// The host builds events for taps, drags, gamepad keys and axes, and registers the connected devices.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Android.Views
{
    public enum MotionEventActions { Down = 0, Up = 1, Move = 2, Cancel = 3, Outside = 4, PointerDown = 5, PointerUp = 6, Mask = 0xff }

    public enum Axis { X = 0, Y = 1, Z = 11, Rx = 12, Ry = 13, Rz = 14, HatX = 15, HatY = 16, Ltrigger = 17, Rtrigger = 18, Gas = 22, Brake = 23 }

    [Flags]
    public enum InputSourceType { Unknown = 0, Keyboard = 0x101, Dpad = 0x201, Gamepad = 0x401, Touchscreen = 0x1002, Mouse = 0x2002, Joystick = 0x1000010 }

    public enum KeyEventActions { Down = 0, Up = 1, Multiple = 2 }

    public enum Keycode
    {
        Unknown = 0, Back = 4, DpadUp = 19, DpadDown = 20, DpadLeft = 21, DpadRight = 22, VolumeUp = 24, VolumeDown = 25,
        ButtonA = 96, ButtonB = 97, ButtonC = 98, ButtonX = 99, ButtonY = 100, ButtonZ = 101, ButtonL1 = 102, ButtonR1 = 103,
        ButtonL2 = 104, ButtonR2 = 105, ButtonThumbl = 106, ButtonThumbr = 107, ButtonStart = 108, ButtonSelect = 109, ButtonMode = 110
    }

    public class MotionEvent : Java.Lang.Object
    {
        private readonly (float X, float Y)[] pointers;
        private readonly Dictionary<Axis, float> axes;

        public MotionEvent(MotionEventActions action, long downTime, long eventTime, (float X, float Y)[] pointers,
            int deviceId = 0, InputSourceType source = InputSourceType.Touchscreen, Dictionary<Axis, float> axes = null)
        {
            Action = action;
            DownTime = downTime;
            EventTime = eventTime;
            this.pointers = pointers;
            DeviceId = deviceId;
            Source = source;
            this.axes = axes ?? new Dictionary<Axis, float>();
        }

        /// <summary>The view the host touched (the event's coordinates are in its own space); null for the window.</summary>
        public View Target { get; init; }
        public MotionEventActions Action { get; }
        public MotionEventActions ActionMasked => Action & MotionEventActions.Mask;
        public long DownTime { get; }
        public long EventTime { get; }
        public int DeviceId { get; }
        public InputSourceType Source { get; }
        public int PointerCount => pointers.Length;

        public float GetX() => GetX(0);
        public float GetY() => GetY(0);
        /// <summary>
        /// An index past the pointers throws IndexOutOfRangeException here; Android throws
        /// IllegalArgumentException.
        /// </summary>
        public float GetX(int pointerIndex) => pointers[pointerIndex].X;
        public float GetY(int pointerIndex) => pointers[pointerIndex].Y;
        public float GetAxisValue(Axis axis) => axes.TryGetValue(axis, out var value) ? value : 0f;
        public bool IsFromSource(InputSourceType source) => (Source & source) == source;
    }

    public class KeyEvent : Java.Lang.Object
    {
        /// <summary>
        /// Leaves DeviceId 0 and Source Unknown; Android's two-argument constructor sets the
        /// virtual keyboard's device id, -1.
        /// </summary>
        public KeyEvent(KeyEventActions action, Keycode code) { Action = action; KeyCode = code; }

        public KeyEvent(KeyEventActions action, Keycode code, int deviceId, InputSourceType source) : this(action, code)
        {
            DeviceId = deviceId;
            Source = source;
        }

        public KeyEventActions Action { get; }
        public Keycode KeyCode { get; }
        public int DeviceId { get; }
        public InputSourceType Source { get; }
    }

    public class InputDevice : Java.Lang.Object
    {
        public InputDevice(int id, string name, InputSourceType sources) { Id = id; Name = name; Sources = sources; }

        public int Id { get; }
        public string Name { get; }
        public InputSourceType Sources { get; }

        public bool SupportsSource(InputSourceType source) => (Sources & source) == source;

        public static int[] GetDeviceIds()
        {
            lock (AndroidHostRuntime.InputDevices) return AndroidHostRuntime.InputDevices.Select(d => d.Id).ToArray();
        }

        public static InputDevice GetDevice(int id)
        {
            lock (AndroidHostRuntime.InputDevices) return AndroidHostRuntime.InputDevices.FirstOrDefault(d => d.Id == id);
        }
    }
}

namespace Android.Views.InputMethods
{
    public enum HideSoftInputFlags { None = 0, ImplicitOnly = 1, NotAlways = 2 }

    public class InputMethodManager : Java.Lang.Object
    {
        /// <summary>
        /// Always returns true and hides nothing; Android returns false when the token is not the
        /// window the input method serves.
        /// </summary>
        public bool HideSoftInputFromWindow(Android.OS.IBinder windowToken, HideSoftInputFlags flags) => true;
    }
}

namespace Android.Hardware.Input
{
    /// <summary>Keeps its device listeners; the host tells them when it connects or removes a device.</summary>
    public class InputManager : Java.Lang.Object
    {
        private static readonly List<IInputDeviceListener> Listeners = new();

        /// <summary>
        /// The handler is ignored, and a listener added twice is kept and called twice; Android
        /// keeps one entry per listener and calls it through the handler, or through the caller's
        /// looper when the handler is null.
        /// </summary>
        public void RegisterInputDeviceListener(IInputDeviceListener listener, Android.OS.Handler handler)
        {
            if (listener == null) throw new Java.Lang.NullPointerException("listener must not be null");
            lock (Listeners) Listeners.Add(listener);
        }

        public void UnregisterInputDeviceListener(IInputDeviceListener listener)
        {
            lock (Listeners) Listeners.Remove(listener);
        }

        public static void AddDevice(Android.Views.InputDevice device)
        {
            lock (AndroidHostRuntime.InputDevices) AndroidHostRuntime.InputDevices.Add(device);
            AndroidHostRuntime.RunOnMainThread(() => Each(l => l.OnInputDeviceAdded(device.Id)));
        }

        public static void RemoveDevice(int id)
        {
            lock (AndroidHostRuntime.InputDevices) AndroidHostRuntime.InputDevices.RemoveAll(d => d.Id == id);
            AndroidHostRuntime.RunOnMainThread(() => Each(l => l.OnInputDeviceRemoved(id)));
        }

        private static void Each(Action<IInputDeviceListener> action)
        {
            IInputDeviceListener[] listeners;
            lock (Listeners) listeners = Listeners.ToArray();
            foreach (var listener in listeners) action(listener);
        }

        public interface IInputDeviceListener
        {
            void OnInputDeviceAdded(int deviceId);
            void OnInputDeviceChanged(int deviceId);
            void OnInputDeviceRemoved(int deviceId);
        }
    }
}
