// Stand-in for MvvmCross (MvvmCross.Presenters): the platform's presenter, which shows the view of a view model.
// The Android platform implements it.
using System.Threading.Tasks;
using MvvmCross.ViewModels;

namespace MvvmCross.Presenters
{
    public interface IMvxViewPresenter
    {
        Task<bool> Show(MvxViewModelRequest request);
    }
}
