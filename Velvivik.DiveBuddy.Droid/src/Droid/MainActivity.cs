/*
 * Hosts the Xamarin.Forms app inside an Android activity and prepares everything it needs before
 * the first page loads. OnCreate sends Serilog output to the Android log, hides the system bars
 * for immersive fullscreen using either the API 30+ insets controller or the older visibility
 * flags, and initialises dialogs and Forms. It then registers the platform services in the shared
 * container and loads the app. OnDestroy flushes the logger, which the next OnCreate rebuilds.
 */
using Acr.UserDialogs;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Serilog;
using Serilog.Events;
using Serilog.Sinks.Xamarin;
using Microsoft.Extensions.Logging;
using SimpleInjector;
using Velvivik.DiveBuddy.Droid.Implementations;
using Velvivik.DiveBuddy.Droid.Services;
using Velvivik.DiveBuddy.Essentials;
using Velvivik.DiveBuddy.Services;
using Velvivik.DiveBuddy.ViewModels;
using OperatingSystem = System.OperatingSystem;

using Window = Android.Views.Window;

namespace Velvivik.DiveBuddy.Droid;

/// <summary>
/// Because these configuration changes are listed, rotation and resizing are handled by the running
/// activity instead of recreating it and rerunning OnCreate.
/// </summary>
[Activity(
        Label = "Observer",
        Icon = "@mipmap/ic_launcher",
        Theme = "@style/MainTheme",
        MainLauncher = false,
        LaunchMode = LaunchMode.SingleTop,
        ResizeableActivity = true,
        ScreenOrientation = ScreenOrientation.FullSensor,
        ConfigurationChanges = ConfigChanges.ScreenSize|ConfigChanges.Orientation|ConfigChanges.SmallestScreenSize|ConfigChanges.ScreenLayout
    )]
public class MainActivity : Xamarin.Forms.Platform.Android.FormsAppCompatActivity
{
    protected override void OnCreate(Bundle? savedInstanceState)
    {
        base.OnCreate(savedInstanceState);

        // The logger is built before anything else so that later setup steps can already write to
        // the Android log.
        Log.Logger = new LoggerConfiguration()
            .WriteTo.AndroidLog(LogEventLevel.Verbose, "[{SourceContext}] [{Level}] {Message:I} {Exception:I}")
            .CreateLogger();
        
        
        #pragma warning disable CA1416
        if (OperatingSystem.IsAndroidVersionAtLeast(30) && Window != null)
        {
            // Always support immersive fullscreen (it's easier to implement than if we only used Flags)
            if (!OperatingSystem.IsAndroidVersionAtLeast(35))
            {
                // Not supported on Android 15 (and has been deprecated as of 35)
                Window.SetDecorFitsSystemWindows(false);
            }

            // The insets controller can be null, so the bars stay visible in that case.
            var insetsController = Window.InsetsController;
            if (insetsController != null)
            {
                insetsController.Hide(WindowInsets.Type.StatusBars() | WindowInsets.Type.NavigationBars());
                // After hiding, a swipe from the edge shows the bars only briefly and they hide
                // again on their own.
                insetsController.SystemBarsBehavior = (int)WindowInsetsControllerBehavior.ShowTransientBarsBySwipe;
            }
        }
        else
        {
#pragma warning disable 612,618
            // Always support immersive fullscreen (it's easier to implement than if we only used Flags)
            if (Window != null && !OperatingSystem.IsAndroidVersionAtLeast(30))
            {
                // The flags start at zero and are OR-ed together, so all six apply at once.
                StatusBarVisibility uiOptions = 0;

                uiOptions |= (StatusBarVisibility)SystemUiFlags.LayoutFullscreen;
                uiOptions |= (StatusBarVisibility)SystemUiFlags.LayoutHideNavigation;
                uiOptions |= (StatusBarVisibility)SystemUiFlags.LayoutStable;
                uiOptions |= (StatusBarVisibility)SystemUiFlags.Fullscreen;
                uiOptions |= (StatusBarVisibility)SystemUiFlags.HideNavigation;
                uiOptions |= (StatusBarVisibility)SystemUiFlags.ImmersiveSticky;

                Window.DecorView.SystemUiVisibility = uiOptions;
            }
#pragma warning restore 612,618
        }
        
        // Dialogs are shown through a factory that returns this activity at the moment a dialog is
        // needed.
        UserDialogs.Init(() => this);

        // Forms must be initialised before App is constructed and loaded.
        Xamarin.Forms.Platform.Android.Forms.Init(this, savedInstanceState);
        // Registration is only possible before the container locks on first resolve.
        if (!IocProvider.Container.IsLocked)
        {
            // The container is static, so a later OnCreate in the same process finds it already
            // locked and skips these registrations instead of failing.
            IocProvider.Container.Register<IBranchInfo, BranchInfo>(Lifestyle.Singleton);
            IocProvider.Container.Register<INavigationService, FormsNavigationService>(Lifestyle.Singleton);
            IocProvider.Container.Register<IMainThread, MainThreadImpl>(Lifestyle.Singleton);
            IocProvider.Container.Register<IBattery, BatteryImpl>(Lifestyle.Singleton);
            IocProvider.Container.Register<IDeviceDisplay, DeviceDisplayImpl>(Lifestyle.Singleton);
            IocProvider.Container.Register<IVersionTracking, VersionTrackingImpl>(Lifestyle.Singleton);
            IocProvider.Container.Register<MainPageViewModel>(Lifestyle.Singleton);
            // A SerilogLoggerFactory built without a logger writes through the static Log.Logger
            // set above.
            IocProvider.Container.RegisterInstance<ILoggerFactory>(new Serilog.Extensions.Logging.SerilogLoggerFactory());
            // This open generic mapping lets any ILogger<T> resolve to a Logger<T> built from the
            // factory above.
            IocProvider.Container.Register(typeof(ILogger<>), typeof(Logger<>), Lifestyle.Singleton);
        }
        // The app is created only after the registrations, so it can resolve these services.
        LoadApplication(new App());
    }

    protected override void OnDestroy()
    {
        // CloseAndFlush writes out buffered events before the activity goes away.
        Log.CloseAndFlush();
        
        base.OnDestroy();
    }
}
