// Stand-in for MvvmCross (MvvmCross.ViewModels): the application object; Initialize registers services and the
// app start.
using System.Threading.Tasks;

namespace MvvmCross.ViewModels
{
    public interface IMvxApplication
    {
        void Initialize();
        Task Startup();
    }

    public abstract class MvxApplication : IMvxApplication
    {
        public virtual void Initialize() { }
        public virtual Task Startup() => Task.CompletedTask;

        protected void RegisterAppStart<TViewModel>() where TViewModel : IMvxViewModel
            => Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IMvxAppStart, MvxAppStart<TViewModel>>();
    }
}
