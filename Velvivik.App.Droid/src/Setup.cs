/*
 * Configures MvvmCross for Android: which assemblies hold view types, the presenter, logging,
 * value combiners and the dependency container. Platform services are registered in the
 * first-chance step, mostly as lazy singletons. Networking, messaging and publishing services are
 * built eagerly in the last-chance step, before the base step runs. Once top-activity tracking is
 * ready, a lifetime handler is attached that starts or stops the UDP client and compass as the app
 * is reactivated or closed, logging through the field set in the first-chance step.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using Android.Net.Wifi;
using Acr.UserDialogs;
using Android.Content;
using Android.Net;
using Android.Net.Nsd;
using Velvivik.App.Converters;
using Velvivik.App.Droid.Services;
using Velvivik.App.Dialogs;
using Velvivik.App.Droid.Views.Dialogs;
using Velvivik.App.Services;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using MvvmCross;
using MvvmCross.Binding.Combiners;
using MvvmCross.Converters;
using MvvmCross.Core;
using MvvmCross.IoC;
using MvvmCross.Platforms.Android.Core;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.Plugin;
using Plugin.CurrentActivity;
using Velvivik.App.Protocol;
using MvvmCross.Navigation;
using Serilog;
using Serilog.Extensions.Logging;
using IUdpWsuClient = Velvivik.App.Protocol.IUdpWsuClient;

namespace Velvivik.App.Droid
{
    public class Setup : MvxAndroidSetup<App>
    {
        /// <summary>
        /// Assigned in InitializeFirstChance and read by OnLifetimeChanged, so lifetime events must
        /// arrive after the first-chance step.
        /// </summary>
        private Microsoft.Extensions.Logging.ILogger log;

        /// <summary>
        /// Adds the Material, AndroidX and MvvmCross DroidX libraries to the base assemblies, so
        /// their widget types can be resolved from layouts; the same list is given to
        /// CustomPresenter, and a new list is built on every read.
        /// </summary>
        protected override IEnumerable<Assembly> AndroidViewAssemblies
        {
            get
            {
                List<Assembly> assemblies = new List<Assembly>(base.AndroidViewAssemblies)
                {
                    typeof(Google.Android.Material.Navigation.NavigationView).Assembly,
                    typeof(AndroidX.CoordinatorLayout.Widget.CoordinatorLayout).Assembly,
                    typeof(AndroidX.AppCompat.Widget.Toolbar).Assembly,
                    typeof(AndroidX.DrawerLayout.Widget.DrawerLayout).Assembly,
                    typeof(AndroidX.ViewPager.Widget.ViewPager).Assembly,
                    typeof(MvvmCross.DroidX.MvxSwipeRefreshLayout).Assembly
                };
                return assemblies;
            }
        }

        protected override void InitializeFirstChance(IMvxIoCProvider iocProvider)
        {
            // Resolving ILoggerFactory here depends on the factory already being in the container
            // when this step runs.
            log = Mvx.IoCProvider.Resolve<ILoggerFactory>().CreateLogger<Setup>();

            // RegisterType gives a new Locale or StorageService on every resolve, while the lazy
            // singletons below are built on first resolve and then shared.
            Mvx.IoCProvider.RegisterType<ILocale, Services.Locale>();
            Mvx.IoCProvider.RegisterType<IStorageService, Services.StorageService>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<ICompass, Services.Compass>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IWiFiService, Services.WiFiService>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IDateTimeFormatter, Services.DateTimeFormatter>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IPhysicalGameController, PhysicalGameController>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IMediaService, Services.MediaService>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IGetVersionInfo, Services.VersionInfoService>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IWsuClient, WsuClient>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IWsuTelemetry, WsuTelemetry>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IUdpWsuClient, Protocol.UdpWsuClient>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IShowAppSettingsService, ShowOsAppSettingsService>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IStatusBarService, StatusBarService>();
            // Each lazy singleton registration constructs its own object, so this instance is
            // separate from the one behind IMediaService.
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IScreenshotService, MediaService>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IPingService, PingService>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IMediaPreviewService, MediaPreviewService>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<ISupportedDeviceService, SupportedDeviceService>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IImageService, ImageService>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IPlatformPath, PlatformPath>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IAppLifecycleService, AppLifecycleService>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<ISaveFilePicker, SaveFilePicker>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IKeyboardHelper, KeyboardHelper>();
            
            Mvx.IoCProvider.RegisterSingleton<ICustomDialogs>(() => CustomDialogs.Instance);
            Mvx.IoCProvider.RegisterSingleton<IUserDialogs>(() => UserDialogs.Instance);
            // NsdManager is fetched once from the application context and kept; WifiManager and
            // ConnectivityManager are registered as types, so each resolve calls GetSystemService
            // again.
            Mvx.IoCProvider.RegisterSingleton<NsdManager>(() => (NsdManager) this.ApplicationContext.GetSystemService(Context.NsdService));
            Mvx.IoCProvider.RegisterType<WifiManager>(() => (WifiManager) this.ApplicationContext.GetSystemService(Context.WifiService));
            Mvx.IoCProvider.RegisterType<ConnectivityManager>(() => (ConnectivityManager) this.ApplicationContext.GetSystemService(Context.ConnectivityService));
            Mvx.IoCProvider.RegisterType<IDiveLogService, DiveLogService>();

            // Default colours for toasts shown through the dialog library.
            ToastConfig.DefaultBackgroundColor = Colors.VelvivikAqua;
            ToastConfig.DefaultMessageTextColor = System.Drawing.Color.White;
            
            
            base.InitializeFirstChance(iocProvider);
        }

        /// <summary>
        /// The presenter receives the extended view assembly list.
        /// </summary>
        protected override IMvxAndroidViewPresenter CreateViewPresenter()
        {
            return new CustomPresenter(AndroidViewAssemblies);
        }

        /// <summary>
        /// The compass is started once here, after the base sets up top-activity tracking; later
        /// starts and stops come from OnLifetimeChanged.
        /// </summary>
        protected override void InitializeAndroidCurrentTopActivity(IMvxIoCProvider iocProvider)
        {
            base.InitializeAndroidCurrentTopActivity(iocProvider);
            Mvx.IoCProvider.Resolve<IMvxLifetime>().LifetimeChanged += OnLifetimeChanged;
            Mvx.IoCProvider.Resolve<ICompass>().Start();
        }

        /// <summary>
        /// ConstructAndRegisterSingleton builds each instance now and resolves its constructor
        /// arguments from the container, so the messenger is registered first and each later
        /// service can only receive dependencies registered before it.
        /// </summary>
        protected override void InitializeLastChance(IMvxIoCProvider iocProvider)
        {
            Mvx.IoCProvider.ConstructAndRegisterSingleton<IMessenger, WeakReferenceMessenger>(); 
            Mvx.IoCProvider.ConstructAndRegisterSingleton<IZeroMqSubscriber<ZeroMqSubscriber>, ZeroMqSubscriber>();
            Mvx.IoCProvider.ConstructAndRegisterSingleton<IZeroMqSubscriber<ZeroMqMultibeamSubscriber>, ZeroMqMultibeamSubscriber>();
            Mvx.IoCProvider.ConstructAndRegisterSingleton<IZeroMqRpcClient, ZeroMqRpcClient>();
            Mvx.IoCProvider.ConstructAndRegisterSingleton<IZeroMqPublisher, Protocol.ZeroMqPublisher>();
            Mvx.IoCProvider.ConstructAndRegisterSingleton<IDroneClient, DroneClient>();
            Mvx.IoCProvider.ConstructAndRegisterSingleton<IGeolocationLoggerService, GeolocationLoggerService>();
            Mvx.IoCProvider.ConstructAndRegisterSingleton<IMultibeamVideoGeneratorService, MultibeamVideoGeneratorService>();
            Mvx.IoCProvider.ConstructAndRegisterSingleton<ITakPublisher, TakPublisher>();
            base.InitializeLastChance(iocProvider);
        }

        protected override void FillValueConverters(IMvxValueConverterRegistry registry)
        {
            base.FillValueConverters(registry);
            // CallbackWhenRegistered defers this until the combiner registry is in the container,
            // or runs it at once if it already is; combiners from NullableFormatValueCombiner's
            // assembly are added second and overwrite same-named ones from this assembly.
            Mvx.IoCProvider.CallbackWhenRegistered(delegate (IMvxValueCombinerRegistry combinerRegistry)
            {
                combinerRegistry.AddOrOverwriteFrom(this.GetType().Assembly);
                combinerRegistry.AddOrOverwriteFrom(typeof(NullableFormatValueCombiner).Assembly);
            });
        }

        /// <summary>
        /// Only ActivatedFromDisk and Closing change service state: the first starts the UDP client
        /// and compass, the second stops them. Any other event is only logged as a warning.
        /// </summary>
        private void OnLifetimeChanged(object sender, MvxLifetimeEventArgs e)
        {
            switch (e.LifetimeEvent)
            {
                case MvxLifetimeEvent.ActivatedFromDisk:
                    log.Trace($"OnLifetimeChanged: {e.LifetimeEvent}, starting services");
                    Mvx.IoCProvider.Resolve<IUdpWsuClient>().Start();
                    Mvx.IoCProvider.Resolve<ICompass>().Start();
                    break;
                case MvxLifetimeEvent.Closing:
                    log.Trace($"OnLifetimeChanged: {e.LifetimeEvent}, stopping services");
                    Mvx.IoCProvider.Resolve<IUdpWsuClient>().Stop();
                    Mvx.IoCProvider.Resolve<ICompass>().Stop();
                    break;
                default:
                    log.Warn($"OnLifetimeChanged: {e.LifetimeEvent}");
                    break;
            }
        }

        protected override ILoggerProvider CreateLogProvider()
        {
            return new SerilogLoggerProvider();
        }

        /// <summary>
        /// Sets Serilog's global logger to record every level to the Android log; this factory and
        /// the provider above, both built without a logger, write through that global logger.
        /// </summary>
        protected override ILoggerFactory CreateLogFactory()
        {
            Log.Logger = new LoggerConfiguration()
                .MinimumLevel.Verbose()
                .WriteTo.AndroidLog(outputTemplate: "[{Level}] [{SourceContext}] {Message}{Exception}")
                .CreateLogger();
            
            return new SerilogLoggerFactory();
        }
    }
}
