using Android.Views;
using MvvmCross.ViewModels;
using Xamarin.Forms;

namespace Velvivik.App.Droid.Views
{
    /// <summary>
    /// Forms page activity with an options menu from MenuResourceId.
    /// </summary>
    public abstract class FormsAppBarBaseActivity<TViewModel, TPage> : FormsBaseActivity<TViewModel, TPage>
        where TViewModel : class, IMvxViewModel
        where TPage : ContentPage, new()
    {
        protected abstract int MenuResourceId { get; }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(MenuResourceId, menu);
            return true;
        }
    }
}
