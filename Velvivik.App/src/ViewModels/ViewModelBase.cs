/*
 * Gives the app's view models one shared MvvmCross base, with no members of its own.
 */
using MvvmCross.ViewModels;

namespace Velvivik.App.ViewModels
{
    public abstract class ViewModelBase : MvxViewModel
    {
    }
}
