/*
 * Keeps pilot options in Xamarin.Essentials Preferences, keyed by each property's name. Every get
 * reads storage again with its default, so nothing is cached and a set is seen by the next read.
 * All the flags default to false.
 */
using Velvivik.App.Models;
using Xamarin.Essentials;

namespace Velvivik.App
{
    public static partial class Settings
    {
        public static bool UseDemoMode
        {
            // The key comes from nameof, so renaming a property changes its key and leaves any
            // earlier stored value unread.
            get => Preferences.Get(nameof(UseDemoMode), false);
            set => Preferences.Set(nameof(UseDemoMode), value);
        }

        public static bool EnableVideoOverlay
        {
            get => Preferences.Get(nameof(EnableVideoOverlay), false);
            set => Preferences.Set(nameof(EnableVideoOverlay), value);
        }

        public static bool SwapSwayAndYaw
        {
            get => Preferences.Get(nameof(SwapSwayAndYaw), false);
            set => Preferences.Set(nameof(SwapSwayAndYaw), value);
        }

        public static bool InvertedVerticalAxis
        {
            get => Preferences.Get(nameof(InvertedVerticalAxis), false);
            set => Preferences.Set(nameof(InvertedVerticalAxis), value);
        }

        public static bool HoldModifierShouldDisableUpDown
        {
            get => Preferences.Get(nameof(HoldModifierShouldDisableUpDown), false);
            set => Preferences.Set(nameof(HoldModifierShouldDisableUpDown), value);
        }

        public static ScaleMode CameraScaleMode
        {
            // The enum is stored as an int with Stretch as the default, so the numbering of
            // ScaleMode's members decides which mode a stored value maps back to.
            get => (ScaleMode)Preferences.Get(nameof(CameraScaleMode), (int)ScaleMode.Stretch);
            set => Preferences.Set(nameof(CameraScaleMode), (int)value);
        }
    }
}
