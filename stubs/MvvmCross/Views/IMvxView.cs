// Stand-in for MvvmCross (MvvmCross.Views): a view and the view model it shows.
using MvvmCross.ViewModels;

namespace MvvmCross.Views
{
    public interface IMvxView
    {
        IMvxViewModel ViewModel { get; set; }
    }

    public interface IMvxView<TViewModel> : IMvxView where TViewModel : class, IMvxViewModel
    {
        new TViewModel ViewModel { get; set; }
    }
}
