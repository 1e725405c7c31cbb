using System.Linq;
using Android.Views;
using MvvmCross.ViewModels;
using Xamarin.Forms;

namespace Velvivik.App.Droid.Views
{
    /// <summary>
    /// Forms page activity with an options menu from MenuResourceId; a menu item runs the command of
    /// the page's toolbar item of the same title.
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

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            var toolbarItem = Page.ToolbarItems.FirstOrDefault(t => t.Text == item.TitleFormatted?.ToString());
            if (toolbarItem?.Command == null)
                return base.OnOptionsItemSelected(item);
            toolbarItem.Command.Execute(toolbarItem.CommandParameter);
            return true;
        }
    }
}
