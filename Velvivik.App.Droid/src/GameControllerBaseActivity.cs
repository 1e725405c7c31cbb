/*
 * Resolves a logger and the physical game controller when the activity is created. Gamepad key
 * events and joystick motion events then go to that controller before Android's normal dispatch.
 * Any button change the controller reports is logged and passed to OnButtonChanged, whether or not
 * the controller consumed the event. Events the controller doesn't consume continue to the base
 * activity.
 */
using System;
using Android.OS;
using Android.Views;
using Velvivik.App.Models;
using Velvivik.App.Services;
using Microsoft.Extensions.Logging;
using MvvmCross;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.ViewModels;
using Xamarin.Forms.Platform.Android;

namespace Velvivik.App.Droid;

/// <summary>
/// Activity base that hands gamepad keys and joystick motion to the physical game controller and
/// tells the subclass about every button change it reports.
/// </summary>
public abstract class GameControllerBaseActivity<TViewModel> : MvxActivity<TViewModel> where TViewModel : class, IMvxViewModel
{
    protected ILogger Log { get; private set; }

    protected PhysicalGameController PhysicalGameController { get; private set; }

    protected override void OnCreate(Bundle bundle)
    {
        Log = Mvx.IoCProvider.Resolve<ILoggerFactory>().CreateLogger(GetType());
        // The `as` cast yields null when the registered controller is another type; both dispatch
        // overrides then skip the controller and use plain Android handling.
        PhysicalGameController = Mvx.IoCProvider.Resolve<IPhysicalGameController>() as PhysicalGameController;
        Forms.Init(this, bundle);
        base.OnCreate(bundle);
    }

    public override bool DispatchKeyEvent(KeyEvent e)
    {
        if (PhysicalGameController != null && e.Source.HasFlag(InputSourceType.Gamepad))
        {
            // A button change can be reported even when handled is false, so subclasses hear about
            // it either way.
            var (handled, buttonEvent) = PhysicalGameController.DispatchKeyEvent(e);
            if (buttonEvent != null)
            {
                Log.Debug($"{buttonEvent.Button} {(buttonEvent.Pressed ? "pressed" : "released")}");
                OnButtonChanged(buttonEvent);
            }
            // Unhandled gamepad keys and all non-gamepad keys still reach base.DispatchKeyEvent,
            // so normal key handling keeps working.
            if (handled)
                return true;
        }

        return base.DispatchKeyEvent(e);
    }

    public override bool DispatchGenericMotionEvent(MotionEvent ev)
    {
        if (PhysicalGameController != null && ev.IsFromSource(InputSourceType.Joystick)
            && PhysicalGameController.DispatchGenericMotionEvent(ev))
            return true;

        return base.DispatchGenericMotionEvent(ev);
    }

    /// <summary>
    /// Hook for subclasses; the base does nothing with the change.
    /// </summary>
    protected virtual void OnButtonChanged(ButtonChangeEventArgs args)
    {
    }
}
