using System.Net.Http;
using MvvmCross;
using Velvivik.App.Repositories;
using Velvivik.App.Services;

namespace Velvivik.App
{
    public partial class App
    {
        /// <summary>
        /// The dive log database (opened in the platform's data folder on first use), the services
        /// over it, the Cygnus reading and the materials.
        /// </summary>
        static void RegisterDiveLogServices()
        {
            Mvx.IoCProvider.RegisterSingleton(() => DiveLogDatabase.Open(Mvx.IoCProvider.Resolve<IPlatformPath>()));
            Mvx.IoCProvider.RegisterSingleton(() => new HttpClient());
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IVoyageService, VoyageService>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<ICygnusTelemetry, CygnusTelemetry>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IMaterialRepository, MaterialRepository>();
        }
    }
}
