// Stand-in for MvvmCross (MvvmCross.Navigation): navigation by view-model type; the view model is
// loaded (constructed, prepared, initialized) and then shown by the presenter on the main thread.
using System;
using System.Threading.Tasks;
using MvvmCross.Base;
using MvvmCross.Presenters;
using MvvmCross.ViewModels;

namespace MvvmCross.Navigation
{
    /// <summary>
    /// Unlike MvvmCross, this stub raises no navigation events such as WillNavigate or DidNavigate,
    /// and its Navigate takes no presentation bundle or cancellation token.
    /// </summary>
    public interface IMvxNavigationService
    {
        Task<bool> Navigate<TViewModel>() where TViewModel : IMvxViewModel;
        Task<bool> Navigate(Type viewModelType);
    }

    public class MvxNavigationService : IMvxNavigationService
    {
        private readonly IMvxViewModelLoader loader;

        public MvxNavigationService(IMvxViewModelLoader loader) => this.loader = loader;

        public Task<bool> Navigate<TViewModel>() where TViewModel : IMvxViewModel => Navigate(typeof(TViewModel));

        public Task<bool> Navigate(Type viewModelType) => Show(loader.LoadViewModel(new MvxViewModelRequest(viewModelType)));

        private Task<bool> Show(IMvxViewModel viewModel) => OnMainThread(presenter => presenter.Show(new MvxViewModelRequest(viewModel)));

        private static async Task<bool> OnMainThread(Func<IMvxViewPresenter, Task<bool>> action)
        {
            var presenter = Mvx.IoCProvider.Resolve<IMvxViewPresenter>();
            if (!Mvx.IoCProvider.TryResolve(out IMvxMainThreadAsyncDispatcher dispatcher) || dispatcher.IsOnMainThread)
                return await action(presenter);
            var result = false;
            await dispatcher.ExecuteOnMainThreadAsync(async () => result = await action(presenter), maskExceptions: false);
            return result;
        }
    }
}
