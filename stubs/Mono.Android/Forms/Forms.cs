// Stands in for Xamarin.Forms.Platform.Android's start-up: Forms.Init gives the real Xamarin.Forms package its
// platform services (main loop, timers, ticker, named sizes) and registers the [ExportRenderer] renderers.
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    public static class Forms
    {
        public static bool IsInitialized { get; private set; }
        public static Context Context { get; private set; }

        public static void Init(Context activity, Bundle bundle)
        {
            Context = activity;
            // Each activity's Init sets the platform again, as Forms does; only the registrations are made once.
            Device.PlatformServices = new AndroidPlatformServices();
            Device.Info = new AndroidDeviceInfo();
            if (IsInitialized) return;
            // The idiom is always Tablet here. Forms chooses Phone or Tablet from the screen's
            // smallest width.
            Device.SetIdiom(TargetIdiom.Tablet);
            Registrar.RegisterAll(new[] { typeof(ExportRendererAttribute), typeof(ExportFontAttribute) });
            IsInitialized = true;
        }

        private sealed class AndroidDeviceInfo : DeviceInfo
        {
            private static DisplayMetrics Metrics => DisplayMetrics.Main;
            public override Size PixelScreenSize => new(Metrics.WidthPixels, Metrics.HeightPixels);
            public override Size ScaledScreenSize => new(Metrics.WidthPixels / Metrics.Density, Metrics.HeightPixels / Metrics.Density);
            public override double ScalingFactor => Metrics.Density;
        }

        private sealed class AndroidTicker : Ticker
        {
            private Timer timer;
            protected override void EnableTimer() => timer = new Timer(_ => AndroidHostRuntime.Post(() => SendSignals()), null, 0, 16);

            protected override void DisableTimer()
            {
                timer?.Dispose();
                timer = null;
            }
        }

        private sealed class AndroidPlatformServices : IPlatformServices
        {
            public bool IsInvokeRequired => !AndroidHostRuntime.IsMainThread;
            /// <summary>
            /// This is always Dark here. Forms reads the system's night mode.
            /// </summary>
            public OSAppTheme RequestedTheme => OSAppTheme.Dark;
            public string RuntimePlatform => Device.Android;

            public void BeginInvokeOnMainThread(Action action) => AndroidHostRuntime.Post(action);
            public Ticker CreateTicker() => new AndroidTicker();

            public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).ToArray();

            public string GetHash(string input) => Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(input)));
            public string GetMD5Hash(string input) => Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(input)));

            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => size switch
            {
                NamedSize.Micro => 10, NamedSize.Small => 14, NamedSize.Medium => 17, NamedSize.Large => 22,
                NamedSize.Body => 16, NamedSize.Caption => 12, NamedSize.Header => 96, NamedSize.Subtitle => 16,
                NamedSize.Title => 24, _ => 14
            };

            public Color GetNamedColor(string name) => Color.Default;

            public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
            {
                using var client = new HttpClient();
                return new MemoryStream(await client.GetByteArrayAsync(uri, cancellationToken));
            }

            /// <summary>
            /// This throws here. Forms on Android returns an isolated store in the app's files.
            /// </summary>
            public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();

            /// <summary>
            /// The URI is only logged here. Forms starts a view intent for it.
            /// </summary>
            public void OpenUriAction(Uri uri) => AndroidHostRuntime.WriteLine($"open uri: {uri}");

            public void StartTimer(TimeSpan interval, Func<bool> callback)
            {
                void Tick()
                {
                    if (callback()) AndroidHostRuntime.PostDelayed(Tick, (long)interval.TotalMilliseconds);
                }
                AndroidHostRuntime.PostDelayed(Tick, (long)interval.TotalMilliseconds);
            }

            public void QuitApplication() => AndroidHostRuntime.TopActivity?.Finish();

            /// <summary>
            /// This is a fixed size of at most 100 by 40 here. Forms measures the native view.
            /// </summary>
            public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) =>
                new(new Size(Math.Min(widthConstraint, 100), Math.Min(heightConstraint, 40)));
        }
    }
}
