// Stand-in for MvvmCross (MvvmCross.ViewModels): builds a view model by constructor injection, then Prepare and
// Initialize.
using MvvmCross.IoC;

namespace MvvmCross.ViewModels
{
    public interface IMvxViewModelLoader
    {
        IMvxViewModel LoadViewModel(MvxViewModelRequest request);
        IMvxViewModel LoadViewModel<TParameter>(MvxViewModelRequest request, TParameter param);
    }

    public class MvxViewModelLoader : IMvxViewModelLoader
    {
        private readonly IMvxIoCProvider iocProvider;

        public MvxViewModelLoader(IMvxIoCProvider iocProvider) => this.iocProvider = iocProvider;

        public IMvxViewModel LoadViewModel(MvxViewModelRequest request) => Load(request, vm => { });

        public IMvxViewModel LoadViewModel<TParameter>(MvxViewModelRequest request, TParameter param)
            => Load(request, vm => ((IMvxViewModel<TParameter>)vm).Prepare(param));

        private IMvxViewModel Load(MvxViewModelRequest request, System.Action<IMvxViewModel> prepareWithParameter)
        {
            if (request.ViewModelInstance != null)
                return request.ViewModelInstance;
            var viewModel = (IMvxViewModel)iocProvider.IoCConstruct(request.ViewModelType);
            viewModel.Prepare();
            prepareWithParameter(viewModel);
            // This stub drops the Initialize task, unlike MvvmCross, which keeps it on the view
            // model's InitializeTask.
            _ = viewModel.Initialize();
            return viewModel;
        }
    }
}
