// Stand-in for MvvmCross (MvvmCross.Navigation): navigation by view-model type or instance; the view model is
// loaded (constructed, prepared, initialized) and then shown by the presenter on the main thread.
using System;
using System.Threading.Tasks;
using MvvmCross.Base;
using MvvmCross.Presenters;
using MvvmCross.ViewModels;

namespace MvvmCross.Navigation
{
    public interface IMvxNavigationService
    {
        Task<bool> Navigate<TViewModel>() where TViewModel : IMvxViewModel;
        Task<bool> Navigate<TViewModel, TParameter>(TParameter param) where TViewModel : IMvxViewModel<TParameter>;
        Task<bool> Navigate(Type viewModelType);
        Task<bool> Navigate<TParameter>(Type viewModelType, TParameter param);
        Task<bool> Navigate(IMvxViewModel viewModel);
        Task<bool> Navigate<TParameter>(IMvxViewModel<TParameter> viewModel, TParameter param);
        Task<bool> Close(IMvxViewModel viewModel);
    }

    public class MvxNavigationService : IMvxNavigationService
    {
        private readonly IMvxViewModelLoader loader;

        public MvxNavigationService(IMvxViewModelLoader loader) => this.loader = loader;

        public Task<bool> Navigate<TViewModel>() where TViewModel : IMvxViewModel => Navigate(typeof(TViewModel));

        public Task<bool> Navigate<TViewModel, TParameter>(TParameter param) where TViewModel : IMvxViewModel<TParameter>
            => Navigate(typeof(TViewModel), param);

        public Task<bool> Navigate(Type viewModelType) => Show(loader.LoadViewModel(new MvxViewModelRequest(viewModelType)));

        public Task<bool> Navigate<TParameter>(Type viewModelType, TParameter param)
            => Show(loader.LoadViewModel(new MvxViewModelRequest(viewModelType), param));

        public Task<bool> Navigate(IMvxViewModel viewModel)
        {
            viewModel.Prepare();
            _ = viewModel.Initialize();
            return Show(viewModel);
        }

        public Task<bool> Navigate<TParameter>(IMvxViewModel<TParameter> viewModel, TParameter param)
        {
            viewModel.Prepare();
            viewModel.Prepare(param);
            _ = viewModel.Initialize();
            return Show(viewModel);
        }

        public Task<bool> Close(IMvxViewModel viewModel) => OnMainThread(presenter => presenter.Close(viewModel));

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
