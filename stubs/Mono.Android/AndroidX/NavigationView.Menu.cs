// Stands in for Material's NavigationView menu: the items of its app:menu resource, each shown as a row that the
// host taps by the item's id; a tapped row raises NavigationItemSelected.
using System;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Google.Android.Material.Navigation
{
    public partial class NavigationView
    {
        public IMenu Menu { get; } = new global::Android.Views.Menu();

        public event EventHandler<NavigationItemSelectedEventArgs> NavigationItemSelected;

        private void InflateMenu(IAttributeSet attrs)
        {
            var menu = attrs?.GetAttributeValue(null, "menu");
            if (menu == null) return;
            new MenuInflater(Context).Inflate(AndroidHostRuntime.ResourceId("menu", menu.Split('/')[^1]), Menu);
            for (var i = 0; i < Menu.Size(); i++)
            {
                var item = Menu.GetItem(i);
                var row = new TextView(Context) { Id = item.ItemId, Text = item.TitleFormatted };
                row.Click += (_, _) => NavigationItemSelected?.Invoke(this, new NavigationItemSelectedEventArgs(true, item));
                AddView(row);
            }
        }

        public class NavigationItemSelectedEventArgs : EventArgs
        {
            public NavigationItemSelectedEventArgs(bool handled, IMenuItem menuItem)
            {
                Handled = handled;
                MenuItem = menuItem;
            }

            public bool Handled { get; set; }
            public IMenuItem MenuItem { get; }
        }
    }
}
