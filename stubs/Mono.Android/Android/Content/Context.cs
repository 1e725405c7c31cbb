// Stands in for Android.Content.Context (which the video bindings also take for a raw resource), ContextWrapper and
// the system-service names the apps look up.
using System;
using System.IO;
using System.Linq;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        public const string WifiService = "wifi";
        public const string ConnectivityService = "connectivity";
        public const string NsdService = "servicediscovery";
        public const string SensorService = "sensor";
        public const string InputMethodService = "input_method";
        public const string InputService = "input";
        public const string StorageService = "storage";
        public const string StorageStatsService = "storagestats";

        private static readonly Resources SharedResources = new();
        private static readonly ContentResolver SharedResolver = new();

        protected Context() { }
        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual Resources Resources => SharedResources;
        public virtual string PackageName => AndroidHostRuntime.PackageName;
        public virtual Context ApplicationContext => AndroidHostRuntime.Application;
        public virtual ContentResolver ContentResolver => SharedResolver;

        public virtual Java.IO.File FilesDir => Dir(Path.Combine(AndroidHostRuntime.DataDirectory, "files"));

        /// <summary>
        /// Always a single directory here, while Android returns one per shared storage volume.
        /// </summary>
        public virtual Java.IO.File[] GetExternalFilesDirs(string type) =>
            new[] { Dir(Path.Combine(AndroidHostRuntime.DataDirectory, "external", type ?? "files")) };

        public virtual object GetSystemService(string name)
        {
            lock (AndroidHostRuntime.SystemServices)
            {
                if (!AndroidHostRuntime.SystemServices.TryGetValue(name, out var service))
                    AndroidHostRuntime.SystemServices[name] = service = CreateSystemService(name);
                return service;
            }
        }

        public Android.Graphics.Drawables.Drawable GetDrawable(int id) => new Android.Graphics.Drawables.Drawable(id);

        public void StartActivity(Type type) => StartActivity(new Intent(this, type));

        /// <summary>
        /// Launches later from the posted queue, so a missing activity throws there and not from
        /// this call as on Android.
        /// </summary>
        public virtual void StartActivity(Intent intent) => AndroidHostRuntime.Post(() => Android.App.Activity.Launch(intent));

        private static object CreateSystemService(string name) => name switch
        {
            WifiService => new Android.Net.Wifi.WifiManager(),
            ConnectivityService => new Android.Net.ConnectivityManager(),
            NsdService => new Android.Net.Nsd.NsdManager(),
            SensorService => new Android.Hardware.SensorManager(),
            InputMethodService => new Android.Views.InputMethods.InputMethodManager(),
            InputService => new Android.Hardware.Input.InputManager(),
            StorageService => new Android.OS.Storage.StorageManager(),
            StorageStatsService => new Android.App.Usage.StorageStatsManager(),
            _ => null
        };

        private static Java.IO.File Dir(string path)
        {
            Directory.CreateDirectory(path);
            return new Java.IO.File(path);
        }
    }

    public class ContextWrapper : Context
    {
        public ContextWrapper() { }
        public ContextWrapper(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        /// <summary>
        /// Returns the wrapper itself, while Android's ContextWrapper returns the context it wraps.
        /// </summary>
        public virtual Context BaseContext => this;
    }
}
