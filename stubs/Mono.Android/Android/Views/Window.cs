// Stands in for Android.Views.Window and its flags, insets and system-UI enums: a window keeps what is set on it.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
    [Flags]
    public enum WindowManagerFlags { KeepScreenOn = 0x80, Fullscreen = 0x400, ForceNotFullscreen = 0x800, LayoutNoLimits = 0x200 }

    [Flags]
    public enum SystemUiFlags
    {
        Visible = 0, LowProfile = 1, HideNavigation = 2, Fullscreen = 4, LayoutStable = 0x100, LayoutHideNavigation = 0x200,
        LayoutFullscreen = 0x400, Immersive = 0x800, ImmersiveSticky = 0x1000
    }

    [Flags]
    public enum StatusBarVisibility { Visible = 0, Hidden = 1 }

    public enum WindowInsetsControllerBehavior { ShowBarsBySwipe = 1, ShowTransientBarsBySwipe = 2, Default = 1 }

    public class WindowInsets : Java.Lang.Object
    {
        public static class Type
        {
            public static int StatusBars() => 1;
            public static int NavigationBars() => 2;
        }
    }

    public interface IWindowInsetsController
    {
        void Hide(int types);
        void Show(int types);
        int SystemBarsBehavior { get; set; }
    }

    public class WindowManagerLayoutParams : ViewGroup.LayoutParams
    {
        public WindowManagerLayoutParams() : base(MatchParent, MatchParent) { }
        public WindowManagerFlags Flags { get; set; }
    }

    public class Window : Java.Lang.Object
    {
        private sealed class InsetsControllerImpl : Java.Lang.Object, IWindowInsetsController
        {
            public int HiddenTypes { get; private set; }
            /// <summary>
            /// Hide and Show only set and clear bits in HiddenTypes; unlike Android, no system bar
            /// is actually shown or hidden.
            /// </summary>
            public void Hide(int types) => HiddenTypes |= types;
            public void Show(int types) => HiddenTypes &= ~types;
            public int SystemBarsBehavior { get; set; }
        }

        public Window(Context context) { DecorView = new Android.Widget.FrameLayout(context); }

        public Android.Widget.FrameLayout DecorView { get; }
        public WindowManagerLayoutParams Attributes { get; set; } = new();
        public IWindowInsetsController InsetsController { get; } = new InsetsControllerImpl();
        public bool DecorFitsSystemWindows { get; private set; } = true;

        public void SetDecorFitsSystemWindows(bool decorFitsSystemWindows) => DecorFitsSystemWindows = decorFitsSystemWindows;
        public void AddFlags(WindowManagerFlags flags) => Attributes.Flags |= flags;
    }
}
