// Stands in for Xamarin.Forms.Platform.Android's renderers: a renderer keeps its element, hears its property
// changes and holds the native control it sets; the stock ones make the plain Android control.
using System;
using System.ComponentModel;
using Android.Content;
using Android.Widget;
using AView = Android.Views.View;

namespace Xamarin.Forms.Platform.Android
{
    public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
    {
        public ElementChangedEventArgs(TElement oldElement, TElement newElement) { OldElement = oldElement; NewElement = newElement; }
        public TElement OldElement { get; }
        public TElement NewElement { get; }
    }

    public interface IVisualElementRenderer
    {
        VisualElement Element { get; }
        AView View { get; }
        void SetElement(VisualElement element);
    }

    public class VisualElementRenderer<TElement> : FormsViewGroup, IVisualElementRenderer where TElement : VisualElement
    {
        public VisualElementRenderer(Context context) : base(context) { }

        public TElement Element { get; private set; }
        VisualElement IVisualElementRenderer.Element => Element;
        AView IVisualElementRenderer.View => this;

        public event EventHandler<ElementChangedEventArgs<TElement>> ElementChanged;

        void IVisualElementRenderer.SetElement(VisualElement element) => SetElement((TElement)element);

        public void SetElement(TElement element)
        {
            var old = Element;
            if (old != null) old.PropertyChanged -= OnElementPropertyChanged;
            Element = element;
            if (element != null) element.PropertyChanged += OnElementPropertyChanged;
            OnElementChanged(new ElementChangedEventArgs<TElement>(old, element));
        }

        protected virtual void OnElementChanged(ElementChangedEventArgs<TElement> e) => ElementChanged?.Invoke(this, e);

        protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) { }
    }

    public class FormsViewGroup : global::Android.Views.ViewGroup
    {
        public FormsViewGroup(Context context) : base(context) { }
    }

    public abstract class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView>
        where TView : View where TNativeView : AView
    {
        protected ViewRenderer(Context context) : base(context) { }

        public TNativeView Control { get; private set; }

        protected void SetNativeControl(TNativeView control)
        {
            if (Control != null) RemoveView(Control);
            Control = control;
            AddView(control);
        }
    }

    public class PageRenderer : VisualElementRenderer<Page>
    {
        public PageRenderer(Context context) : base(context) { }
    }

    public class SliderRenderer : ViewRenderer<Slider, SeekBar>
    {
        public SliderRenderer(Context context) : base(context) { }

        protected override void OnElementChanged(ElementChangedEventArgs<Slider> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement != null && Control == null) SetNativeControl(new SeekBar(Context) { Max = 1000 });
        }
    }

    public class EntryRenderer : ViewRenderer<Entry, EditText>
    {
        public EntryRenderer(Context context) : base(context) { }

        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);
            // The text is copied only when the control is made, and edits are never written back.
            // Forms' renderer keeps the entry and the control in step.
            if (e.NewElement != null && Control == null) SetNativeControl(new EditText(Context) { Text = e.NewElement.Text });
        }
    }

    public class WebViewRenderer : ViewRenderer<WebView, global::Android.Webkit.WebView>
    {
        public WebViewRenderer(Context context) : base(context) { }

        protected virtual global::Android.Webkit.WebViewClient GetWebViewClient() => new FormsWebViewClient(this);

        protected override void OnElementChanged(ElementChangedEventArgs<WebView> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement == null || Control != null) return;
            var webView = new global::Android.Webkit.WebView(Context);
            webView.SetWebViewClient(GetWebViewClient());
            SetNativeControl(webView);
            // Only a URL source is loaded here. An HTML source leaves the control blank, where
            // Forms loads its HTML.
            if (e.NewElement.Source is UrlWebViewSource url) webView.LoadUrl(url.Url);
        }
    }

    public class FormsWebViewClient : global::Android.Webkit.WebViewClient
    {
        /// <summary>
        /// The renderer is ignored here, so the element never hears of navigation. Forms' client
        /// raises Navigating and Navigated through it.
        /// </summary>
        public FormsWebViewClient(WebViewRenderer renderer) { }
    }
}
