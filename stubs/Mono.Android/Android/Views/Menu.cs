// Stands in for Android.Views' options menu: MenuInflater reads the app's Resources/menu XML into items.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
    public interface IMenuItem
    {
        int ItemId { get; }
        string TitleFormatted { get; }
    }

    public interface IMenu
    {
        IMenuItem Add(int groupId, int itemId, int order, string title);
        int Size();
        IMenuItem GetItem(int index);
        IMenuItem FindItem(int id);
    }

    public class Menu : Java.Lang.Object, IMenu
    {
        private readonly List<IMenuItem> items = new();

        /// <summary>
        /// The groupId and order arguments are ignored and items stay in the order added, while
        /// Android sorts items by their order.
        /// </summary>
        public IMenuItem Add(int groupId, int itemId, int order, string title)
        {
            var item = new MenuItem(itemId, title);
            items.Add(item);
            return item;
        }

        public int Size() => items.Count;
        public IMenuItem GetItem(int index) => items[index];
        public IMenuItem FindItem(int id) => items.FirstOrDefault(item => item.ItemId == id);

        private sealed class MenuItem : Java.Lang.Object, IMenuItem
        {
            public MenuItem(int itemId, string title) { ItemId = itemId; TitleFormatted = title; }
            public int ItemId { get; }
            public string TitleFormatted { get; }
        }
    }

    public class MenuInflater : Java.Lang.Object
    {
        public MenuInflater(Context context) { }

        public void Inflate(int menuRes, IMenu menu)
        {
            XNamespace android = LayoutInflater.AndroidNamespace;
            // Titles are kept as written, so @string references stay unresolved, unlike Android;
            // items inside submenus are added flat to this one menu.
            foreach (var item in XDocument.Load(AndroidHostRuntime.ResourceFile(menuRes)).Descendants("item"))
                menu.Add(0, AndroidHostRuntime.IdFor(((string)item.Attribute(android + "id") ?? "").Split('/').Last()), 0,
                    (string)item.Attribute(android + "title"));
        }
    }
}
