// Stand-in for MvvmCross (MvvmCross.ViewModels): the application object; Initialize registers services and the
// app start.
using System.Threading.Tasks;

namespace MvvmCross.ViewModels
{
    public interface IMvxApplication
    {
        void Initialize();
        Task Startup();
        void Reset();
    }

    public abstract class MvxApplication : IMvxApplication
    {
        public virtual void Initialize() { }
        public virtual Task Startup() => Task.CompletedTask;
        public virtual void Reset() { }

        protected void RegisterAppStart<TViewModel>() where TViewModel : IMvxViewModel
            => Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IMvxAppStart, MvxAppStart<TViewModel>>();

        protected void RegisterAppStart(IMvxAppStart appStart) => Mvx.IoCProvider.RegisterSingleton(appStart);

        protected void RegisterCustomAppStart<TMvxAppStart>() where TMvxAppStart : class, IMvxAppStart
            => Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IMvxAppStart, TMvxAppStart>();
    }
}
