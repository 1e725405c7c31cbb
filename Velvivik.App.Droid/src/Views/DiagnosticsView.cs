/*
 * Hosts the diagnostics page in a landscape activity with the status bar hidden, and feeds it
 * physical game controller input. On creation it resolves both controllers from the MvvmCross
 * container and registers the physical one as an input-device listener. On destruction it
 * unregisters that listener and drops the references. Gaining window focus starts controller
 * discovery and losing it stops discovery. Joystick motion events go to the physical controller
 * before normal dispatch.
 */
using Android.App;
using Android.Content.PM;
using Velvivik.App.ViewModels.DiveMenu;
using Velvivik.App.Views.DiveMenu;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross;
using Velvivik.App.Services;

namespace Velvivik.App.Droid.Views
{
    [MvxActivityPresentation]
    [Activity(
       Theme = "@style/AppTheme",
        ScreenOrientation = ScreenOrientation.Landscape,
        ResizeableActivity = true
   )]
    public class DiagnosticsView : FormsBaseActivity<DiagnosticsModalViewModel, DiagnosticsPage>
    {
        private IInputController unifiedGameController;
        PhysicalGameController physicalGameController;
        private Android.Hardware.Input.InputManager inputManager;

        protected override bool ShouldHideStatusBar => true;

        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);

            // The as-cast yields null when the registered implementation is some other type; every
            // motion event is then reported unhandled.
            physicalGameController = Mvx.IoCProvider.Resolve<IPhysicalGameController>() as PhysicalGameController;
            unifiedGameController = Mvx.IoCProvider.Resolve<IInputController>();
            
            inputManager = (Android.Hardware.Input.InputManager)GetSystemService(Android.Content.Context.InputService);
            inputManager.RegisterInputDeviceListener(physicalGameController, null);
        }

        protected override void OnDestroy()
        {
            inputManager.UnregisterInputDeviceListener(physicalGameController);
            inputManager = null;
            physicalGameController = null;
            unifiedGameController = null;
            base.OnDestroy();
        }

        public override void OnWindowFocusChanged(bool hasFocus)
        {
            base.OnWindowFocusChanged(hasFocus);

            if (hasFocus)
            {
                unifiedGameController?.StartControllerDiscovery();
            }
            else
            {
                unifiedGameController?.StopControllerDiscovery();
            }
        }

        public override bool DispatchGenericMotionEvent(Android.Views.MotionEvent ev)
        {
            // With no physical controller, motion events are never passed on to the base dispatch.
            if (physicalGameController is null)
            {
                return false;
            }
            // Only joystick-sourced events are offered; anything the controller does not consume
            // falls through to the base.
            if (ev != null && ev.IsFromSource(Android.Views.InputSourceType.Joystick))
                if (physicalGameController.DispatchGenericMotionEvent(ev))
                    return true;

            return base.DispatchGenericMotionEvent(ev);
        }
    }
}
