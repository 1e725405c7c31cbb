// Stands in for Android.App.Application, the activity/application manifest attributes and ActivityManager.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
    public class Application : ContextWrapper
    {
        private readonly List<IActivityLifecycleCallbacks> callbacks = new();

        public Application() { AndroidHostRuntime.Application ??= this; }
        public Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { AndroidHostRuntime.Application ??= this; }

        public static Context Context => AndroidHostRuntime.Application;

        public virtual void OnCreate() { }

        public void RegisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback) => callbacks.Add(callback);

        internal void Dispatch(Action<IActivityLifecycleCallbacks> action)
        {
            foreach (var callback in callbacks.ToArray()) action(callback);
        }

        public interface IActivityLifecycleCallbacks
        {
            void OnActivityCreated(Activity activity, Bundle savedInstanceState);
            void OnActivityDestroyed(Activity activity);
            void OnActivityPaused(Activity activity);
            void OnActivityResumed(Activity activity);
            void OnActivitySaveInstanceState(Activity activity, Bundle outState);
            void OnActivityStarted(Activity activity);
            void OnActivityStopped(Activity activity);
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public bool NoHistory { get; set; }
        public bool ResizeableActivity { get; set; }
        public LaunchMode LaunchMode { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ApplicationAttribute : Attribute
    {
        public string Label { get; set; }
        public string Theme { get; set; }
        public bool ResizeableActivity { get; set; }
    }

    public enum Importance { Foreground = 100, ForegroundService = 125, Visible = 200, Service = 300, Cached = 400, Gone = 1000 }

    public class ActivityManager : Java.Lang.Object
    {
        /// <summary>The app is in the foreground while one of its activities has the window focus.</summary>
        public static void GetMyMemoryState(RunningAppProcessInfo outState) =>
            outState.Importance = AndroidHostRuntime.TopActivity?.HasWindowFocus == true ? Importance.Foreground : Importance.Cached;

        public class RunningAppProcessInfo : Java.Lang.Object
        {
            public Importance Importance { get; set; }
        }
    }
}
