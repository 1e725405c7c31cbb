// Stand-in for MvvmCross (MvvmCross.ViewModels): the app start, which opens the first view model once.
using System.Threading;
using System.Threading.Tasks;
using MvvmCross.Navigation;

namespace MvvmCross.ViewModels
{
    /// <summary>
    /// Unlike MvvmCross's app start, this stub has no IsStarted or ResetStart, so the started flag
    /// is never cleared.
    /// </summary>
    public interface IMvxAppStart
    {
        void Start(object hint = null);
        Task StartAsync(object hint = null);
    }

    public abstract class MvxAppStart : IMvxAppStart
    {
        private int started;

        protected MvxAppStart(IMvxApplication application, IMvxNavigationService navigationService)
        {
            Application = application;
            NavigationService = navigationService;
        }

        protected IMvxApplication Application { get; }
        protected IMvxNavigationService NavigationService { get; }

        public void Start(object hint = null) => _ = StartAsync(hint);

        public async Task StartAsync(object hint = null)
        {
            if (Interlocked.Exchange(ref started, 1) != 0)
                return;
            await Application.Startup();
            await NavigateToFirstViewModel(hint);
        }

        protected abstract Task NavigateToFirstViewModel(object hint);
    }

    public class MvxAppStart<TViewModel> : MvxAppStart where TViewModel : IMvxViewModel
    {
        public MvxAppStart(IMvxApplication application, IMvxNavigationService navigationService)
            : base(application, navigationService) { }

        protected override Task NavigateToFirstViewModel(object hint) => NavigationService.Navigate<TViewModel>();
    }
}
