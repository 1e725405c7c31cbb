// Stands in for Plugin.CurrentActivity and the Android side of Xamarin.Essentials.Platform: the current activity
// is the one set on it, else the host's top activity.
using Android.App;
using Android.Content;
using Android.Runtime;

namespace Plugin.CurrentActivity
{
    public interface ICurrentActivity
    {
        Activity Activity { get; set; }
        Context AppContext { get; }
        void Init(Application application);
    }

    public static class CrossCurrentActivity
    {
        public static ICurrentActivity Current { get; } = new CurrentActivityImplementation();

        private sealed class CurrentActivityImplementation : ICurrentActivity
        {
            private Activity activity;

            public Activity Activity
            {
                get => activity is { IsDestroyed: false } ? activity : AndroidHostRuntime.TopActivity;
                set => activity = value;
            }

            public Context AppContext => AndroidHostRuntime.Application;
            public void Init(Application application) { }
        }
    }
}

namespace Xamarin.Essentials
{
    public static class Platform
    {
        public static Activity CurrentActivity => AndroidHostRuntime.TopActivity;
        public static Context AppContext => AndroidHostRuntime.Application;
    }
}
