/*
 * Names the Android application lifecycle stages, with Uninitialized as the default value.
 */
namespace Velvivik.App.Droid
{
    enum AndroidApplicationLifecycleState
    {
        Uninitialized,
        OnCreate,
        OnStart,
        OnResume,
        OnPause,
        OnStop,
        OnRestart,
        OnDestroy
    }
}
