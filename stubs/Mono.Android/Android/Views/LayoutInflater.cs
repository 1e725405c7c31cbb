// Stands in for Android.Views.LayoutInflater: builds views from the app's Resources/layout XML, each element by
// its class name (a framework widget's short name or a full type name) and android:id.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    public class LayoutInflater : Java.Lang.Object
    {
        public const string AndroidNamespace = "http://schemas.android.com/apk/res/android";
        private static readonly ConcurrentDictionary<string, Type> TypeCache = new();
        private static readonly string[] FrameworkNamespaces = { "Android.Widget.", "Android.Views.", "Android.Webkit." };

        public LayoutInflater(Context context) { Context = context; }

        public Context Context { get; }

        /// <summary>Called for each view built, with its XML attributes (the MvvmCross binding inflater hooks here).</summary>
        public Action<View, IAttributeSet> ViewCreated { get; set; }

        public static LayoutInflater From(Context context) => new(context);

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var element = XDocument.Load(AndroidHostRuntime.ResourceFile(resource)).Root;
            // Android throws an InflateException for a merge root unless a root is given with
            // attachToRoot true; this stub builds the children into whatever root it gets, and
            // with a null root it builds them without a parent and returns null.
            if (element.Name.LocalName == "merge")
            {
                foreach (var child in element.Elements()) Build(child, root);
                return root;
            }
            // When a root is given but attachToRoot is false, Android still takes the view's
            // layout parameters from root.GenerateLayoutParams; here the view gets plain
            // MarginLayoutParams from its attributes and the root is ignored.
            var view = Build(element, attachToRoot ? root : null);
            return attachToRoot && root != null ? root : view;
        }

        private View Build(XElement element, ViewGroup parent)
        {
            var attrs = new XmlAttributeSet(element);
            // Every element must name a view class, so include and fragment elements, which
            // Android handles, throw an InflateException here.
            var view = Create(element.Name.LocalName, attrs);
            var id = attrs.GetAttributeValue(AndroidNamespace, "id");
            if (id != null) view.Id = AndroidHostRuntime.IdFor(id);
            view.Visibility = attrs.GetAttributeValue(AndroidNamespace, "visibility") switch
            {
                "gone" => ViewStates.Gone,
                "invisible" => ViewStates.Invisible,
                _ => view.Visibility
            };
            if (float.TryParse(attrs.GetAttributeValue(AndroidNamespace, "alpha"), System.Globalization.NumberStyles.Float,
                    System.Globalization.CultureInfo.InvariantCulture, out var alpha))
                view.Alpha = alpha;
            // Android resolves @string and other references in android:text; this stub sets only
            // literal text and skips any value starting with @.
            if (view is Android.Widget.TextView textView && attrs.GetAttributeValue(AndroidNamespace, "text") is { } text && !text.StartsWith("@"))
                textView.Text = text;

            if (parent != null)
            {
                view.LayoutParameters = parent.GenerateLayoutParams(attrs);
                parent.AddView(view);
            }
            else
            {
                view.LayoutParameters = new ViewGroup.MarginLayoutParams(attrs);
            }

            ViewCreated?.Invoke(view, attrs);
            if (view is ViewGroup group)
                foreach (var child in element.Elements())
                    Build(child, group);
            return view;
        }

        private View Create(string name, IAttributeSet attrs)
        {
            var type = TypeCache.GetOrAdd(name, FindType) ?? throw new InflateException($"Binary XML: Error inflating class {name}");
            var withAttrs = type.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, new[] { typeof(Context), typeof(IAttributeSet) });
            if (withAttrs != null) return (View)withAttrs.Invoke(new object[] { Context, attrs });
            // Android requires a (Context, IAttributeSet) constructor and fails to inflate without
            // one; this stub falls back to a constructor taking only the Context.
            return (View)Activator.CreateInstance(type, Context);
        }

        private static Type FindType(string name)
        {
            var types = LoadedTypes.Views();
            if (!name.Contains('.'))
                return FrameworkNamespaces.Select(ns => types.FirstOrDefault(t => t.FullName == ns + name)).FirstOrDefault(t => t != null);
            return types.FirstOrDefault(t => t.FullName == name);
        }
    }

    public class InflateException : Exception
    {
        public InflateException(string message) : base(message) { }
    }

    /// <summary>The attributes of one layout XML element, by local name (any namespace) or by namespace and name.</summary>
    public class XmlAttributeSet : Java.Lang.Object, IAttributeSet
    {
        private readonly List<XAttribute> attributes;

        public XmlAttributeSet(XElement element) { attributes = element.Attributes().Where(a => !a.IsNamespaceDeclaration).ToList(); }

        public int AttributeCount => attributes.Count;
        public string GetAttributeName(int index) => attributes[index].Name.LocalName;
        public string GetAttributeValue(int index) => attributes[index].Value;

        public string GetAttributeValue(string namespaceUri, string name) =>
            attributes.FirstOrDefault(a => a.Name.LocalName == name && (namespaceUri == null || a.Name.NamespaceName == namespaceUri))?.Value;
    }
}
