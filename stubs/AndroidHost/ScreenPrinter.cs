// Stands in for the device's display: writes what the top activity shows, with its app bar menu, fragments, view models,
// view tree (type, id name, visibility, text) and hosted Forms pages with their elements.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text;
using Android.App;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using MvvmCross.Platforms.Android.Views;
using Plugin.Segmented.Control;
using Xamarin.Forms.Platform.Android;

namespace AndroidHost
{
    public static class ScreenPrinter
    {
        private static readonly HashSet<object> printed = new();

        /// <summary>
        /// Writes the screen as indented text where Android would draw it: each view gives only its
        /// type, id name, visibility and text or image, with fragments, view models and Forms
        /// elements as extra lines, and no position, size or colour.
        /// </summary>
        public static string Print(Activity activity)
        {
            printed.Clear();
            var text = new StringBuilder();
            if (activity == null) return "--- screen: no activity ---\n";
            text.AppendLine($"--- screen: {activity.GetType().FullName} ---");
            ViewModel(text, 1, (activity as IMvxAndroidView)?.ViewModel);
            if (activity.Window.Attributes.Flags != 0) text.AppendLine($"  window: {activity.Window.Attributes.Flags}");
            if (activity.OptionsMenu is { } menu && menu.Size() > 0)
                text.AppendLine("  menu: " + string.Join(", ", Enumerable.Range(0, menu.Size()).Select(menu.GetItem)
                    .Select(item => $"#{AndroidHostRuntime.ResourceName(item.ItemId)} \"{item.TitleFormatted}\"")));
            var fragments = new Dictionary<View, Fragment>();
            if (activity is FragmentActivity host) Collect(host.SupportFragmentManager, fragments);
            View(text, 1, activity.Window.DecorView, fragments);
            return text.ToString();
        }

        private static void Collect(FragmentManager manager, Dictionary<View, Fragment> fragments)
        {
            foreach (var fragment in manager.Fragments)
            {
                if (fragment.View != null) fragments[fragment.View] = fragment;
                Collect(fragment.ChildFragmentManager, fragments);
            }
        }

        private static void View(StringBuilder text, int depth, View view, Dictionary<View, Fragment> fragments)
        {
            if (fragments.TryGetValue(view, out var fragment))
            {
                text.AppendLine($"{Indent(depth)}[fragment] {fragment.GetType().FullName?.Replace('+', '.')}");
                ViewModel(text, depth + 1, (fragment as IMvxAndroidView)?.ViewModel);
                depth++;
            }
            var line = new StringBuilder(Indent(depth)).Append(view.GetType().Name);
            var id = view.Id > 0 ? AndroidHostRuntime.ResourceName(view.Id) : null;
            if (id != null) line.Append(" #").Append(id);
            if (view.Visibility != ViewStates.Visible) line.Append(" (").Append(view.Visibility.ToString().ToLowerInvariant()).Append(')');
            if (view is TextView { Text: { } label }) line.Append(" \"").Append(label).Append('"');
            if (view is ImageView { Drawable: { } image }) line.Append(" [").Append(image).Append(']');
            if (view is Android.Webkit.WebView web)
                line.Append(' ').Append(web.Url).Append(web.Html == null ? " (not served)" : $" \"{string.Join(' ', web.Html.Split((char[])null, StringSplitOptions.RemoveEmptyEntries))}\"");
            text.AppendLine(line.ToString());

            if (view is FormsPageView pageView)
                Element(text, depth + 1, pageView.Page, pageView.Renderers.ToDictionary(r => (Xamarin.Forms.Element)r.Element, r => r.View), fragments);
            else if (view is ViewGroup group)
                for (var i = 0; i < group.ChildCount; i++)
                    View(text, depth + 1, group.GetChildAt(i), fragments);
        }

        /// <summary>The element, then the native views of its renderer, if one is registered, then its children.</summary>
        private static void Element(StringBuilder text, int depth, Xamarin.Forms.Element element, Dictionary<Xamarin.Forms.Element, View> renderers, Dictionary<View, Fragment> fragments)
        {
            var line = new StringBuilder(Indent(depth)).Append(element is Xamarin.Forms.Page ? "[page] " : "").Append(element.GetType().Name);
            if (!string.IsNullOrEmpty(element.StyleId)) line.Append(" #").Append(element.StyleId);
            if (element is Xamarin.Forms.VisualElement { IsVisible: false }) line.Append(" (hidden)");
            if (element is SegmentedControl segments) line.Append(" selected ").Append(segments.SelectedSegment);
            foreach (var name in new[] { "Title", "Text" })
                if (element.GetType().GetProperty(name)?.GetValue(element) is string value && value.Length > 0)
                    line.Append(' ').Append(name.ToLowerInvariant()).Append(" \"").Append(value).Append('"');
            text.AppendLine(line.ToString());
            if (element is Xamarin.Forms.Page page)
                ViewModel(text, depth + 1, page.BindingContext);
            if (renderers.TryGetValue(element, out var native) && native is ViewGroup controls)
                for (var i = 0; i < controls.ChildCount; i++)
                    View(text, depth + 1, controls.GetChildAt(i), fragments);
            foreach (var child in Children(element))
                Element(text, depth + 1, child, renderers, fragments);
        }

        /// <summary>A Forms element's children; a segmented control's are its options.</summary>
        internal static IEnumerable<Xamarin.Forms.Element> Children(Xamarin.Forms.Element element) =>
            element is SegmentedControl segments ? segments.Children.Cast<Xamarin.Forms.Element>() : ((Xamarin.Forms.IElementController)element).LogicalChildren;

        /// <summary>The view model's type and its plain values; view models it holds follow, indented.</summary>
        private static void ViewModel(StringBuilder text, int depth, object viewModel, string label = "view model", int level = 0)
        {
            if (viewModel == null || !printed.Add(viewModel)) return;
            var values = new List<string>();
            var nested = new List<(string, object)>();
            foreach (var property in viewModel.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.GetIndexParameters().Length > 0 || property.DeclaringType?.Namespace?.StartsWith("MvvmCross") == true) continue;
                object value;
                try { value = property.GetValue(viewModel); }
                catch (Exception) { continue; }
                if (value is INotifyPropertyChanged && value is not IEnumerable && level < 2) nested.Add((property.Name, value));
                else if (Plain(value)) values.Add($"{property.Name}={value}");
            }
            text.AppendLine($"{Indent(depth)}{label} {viewModel.GetType().Name}{(values.Count > 0 ? ": " : "")}{string.Join(", ", values)}");
            foreach (var (name, value) in nested)
                ViewModel(text, depth + 1, value, name + " =", level + 1);
        }

        private static bool Plain(object value) =>
            value is string or Enum or DateTime or TimeSpan or decimal || value?.GetType().IsPrimitive == true;

        private static string Indent(int depth) => new(' ', depth * 2);
    }
}
