/*
 * Base for MvvmCross fragments whose content is a layout resource chosen by each subclass,
 * inflated with data binding to the fragment's view model.
 */
using Android.OS;
using Android.Views;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Views.Fragments;
using MvvmCross.ViewModels;

namespace Velvivik.App.Droid.Views
{
    public abstract class BaseFragment<TViewModel> : MvxFragment<TViewModel> where TViewModel : class, IMvxViewModel
    {

        protected abstract int FragmentLayoutId { get; }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            // The base view is discarded; the bound inflation of FragmentLayoutId, with no parent,
            // is what the fragment shows.
            return this.BindingInflate(FragmentLayoutId, null);
        }
    }
}
