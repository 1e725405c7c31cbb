// Stands in for Xamarin.Forms.Platform.Android's page hosting: FormsAppCompatActivity.LoadApplication shows the
// app's main page (back pops a modal page over it first), CreateSupportFragment hosts a page in a fragment; the
// hosting view makes the registered renderers for the page's elements, lays the page out to its own size and sends
// the page Appearing/Disappearing.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Views;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    /// <summary>The Android view that shows one Forms page.</summary>
    public class FormsPageView : FormsViewGroup
    {
        public FormsPageView(Context context, Page page) : base(context)
        {
            Page = page;
            Renderers = new List<IVisualElementRenderer>();
            foreach (var element in Walk(page).OfType<VisualElement>())
            {
                // Forms gives every element a renderer, which enables it on the platform; here only registered ones are made.
                element.IsPlatformEnabled = true;
                if (Platform.CreateRendererWithContext(element, context) is { } renderer)
                {
                    Renderers.Add(renderer);
                    AddView(renderer.View);
                }
            }
            LayoutPage();
        }

        /// <summary>The host draws a view once it is in its place, so the page takes the size it has there.</summary>
        protected override void OnDraw() => LayoutPage();

        /// <summary>Lays the page out to this view's size in dp, as Forms' page renderer does on each layout.</summary>
        private void LayoutPage()
        {
            var density = global::Android.Util.DisplayMetrics.Main.Density;
            Page.Layout(new Rectangle(0, 0, Width / density, Height / density));
        }

        public Page Page { get; }
        public List<IVisualElementRenderer> Renderers { get; }

        /// <summary>Swaps the page an activity shows: the leaving page disappears, the view made next becomes the
        /// activity's content view, and its page appears.</summary>
        internal static void Swap(global::Android.App.Activity activity, Page leaving, Func<FormsPageView> next)
        {
            leaving?.SendDisappearing();
            var view = next();
            activity.SetContentView(view);
            view.Page.SendAppearing();
        }

        private static IEnumerable<Element> Walk(Element element) =>
            new[] { element }.Concat(((IElementController)element).LogicalChildren.SelectMany(Walk));
    }

    public static class Platform
    {
        /// <summary>The element's [ExportRenderer] renderer, or null when none is registered for it.</summary>
        public static IVisualElementRenderer CreateRendererWithContext(VisualElement element, Context context)
        {
            var type = Registrar.Registered.GetHandlerTypeForObject(element);
            if (type == null || !typeof(IVisualElementRenderer).IsAssignableFrom(type)) return null;
            var renderer = (IVisualElementRenderer)(type.GetConstructor(new[] { typeof(Context) }) != null
                ? Activator.CreateInstance(type, context)
                : Activator.CreateInstance(type));
            renderer.SetElement(element);
            return renderer;
        }
    }

    public class FormsAppCompatActivity : AndroidX.AppCompat.App.AppCompatActivity
    {
        private Xamarin.Forms.Application application;
        private bool started;

        protected void LoadApplication(Xamarin.Forms.Application app)
        {
            application = app;
            Xamarin.Forms.Application.SetCurrentApplication(app);
            app.NavigationProxy.Inner = new ModalNavigation(this);
            app.PropertyChanged += (_, e) =>
            {
                if (e.PropertyName == nameof(Xamarin.Forms.Application.MainPage)) ShowMainPage();
            };
            ShowMainPage();
        }

        private void ShowMainPage()
        {
            if (application.MainPage == null) return;
            FormsPageView.Swap(this, (Window.DecorView.GetChildAt(0) as FormsPageView)?.Page, () => new FormsPageView(this, application.MainPage));
        }

        protected override void OnStart()
        {
            base.OnStart();
            if (application == null) return;
            if (!started) application.SendStart();
            else application.SendResume();
            started = true;
        }

        protected override void OnStop()
        {
            base.OnStop();
            application?.SendSleep();
        }

        /// <summary>Back pops the top modal page, as Forms' platform does; with none, the activity finishes.</summary>
        public override void OnBackPressed()
        {
            if (application?.NavigationProxy.ModalStack.Count > 0) application.NavigationProxy.PopModalAsync();
            else base.OnBackPressed();
        }
    }

    public static class PageExtensions
    {
        public static AndroidX.Fragment.App.Fragment CreateSupportFragment(this ContentPage view, Context context) => new PageFragment(view);

        private sealed class PageFragment : AndroidX.Fragment.App.Fragment
        {
            private readonly Page page;
            public PageFragment(Page page) { this.page = page; }

            public override global::Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) =>
                new FormsPageView(Context, page);

            public override void OnResume() => page.SendAppearing();
            public override void OnPause() => page.SendDisappearing();
        }
    }
}
