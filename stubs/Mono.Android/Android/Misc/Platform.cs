// Stands in for the smaller Android namespaces the apps name: Provider.Settings, Webkit, Icu.Text and the
// Runtime attributes and resource-id manager.
using System;
using Android.Content;
using Android.Util;

namespace Android.Provider
{
    public static class Settings
    {
        public const string ActionApplicationDetailsSettings = "android.settings.APPLICATION_DETAILS_SETTINGS";
    }
}

namespace Android.Icu.Text
{
    public class ListFormatter : Java.Lang.Object { }
}

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute { }

    public static class ResourceIdManager
    {
        public static void UpdateIdValues() { }
    }
}

namespace Android.Webkit
{
    public interface IWebResourceRequest
    {
        Android.Net.Uri Url { get; }
    }

    public class WebResourceResponse : Java.Lang.Object
    {
        public WebResourceResponse(string mimeType, string encoding, System.IO.Stream data) { MimeType = mimeType; Encoding = encoding; Data = data; }
        public string MimeType { get; }
        public string Encoding { get; }
        public System.IO.Stream Data { get; }
    }

    public class WebViewClient : Java.Lang.Object
    {
        public virtual WebResourceResponse ShouldInterceptRequest(WebView view, IWebResourceRequest request) => null;
    }

    /// <summary>Keeps the loaded URL and the page text its client served for it.</summary>
    public class WebView : Android.Views.View
    {
        public WebView(Context context) : base(context) { }
        public WebView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public string Url { get; private set; }
        public WebViewClient WebViewClient { get; private set; }
        public string Html { get; private set; }

        public void SetWebViewClient(WebViewClient client) => WebViewClient = client;

        /// <summary>
        /// Unlike Android, which loads asynchronously and fetches the page itself when the client
        /// returns null, this stub only stores the URL and synchronously reads the client's
        /// intercepted response into Html, which stays null otherwise.
        /// </summary>
        public void LoadUrl(string url)
        {
            Url = url;
            using var data = WebViewClient?.ShouldInterceptRequest(this, new Request(Android.Net.Uri.Parse(url)))?.Data;
            Html = data != null ? new System.IO.StreamReader(data).ReadToEnd() : null;
        }

        private sealed class Request : Java.Lang.Object, IWebResourceRequest
        {
            public Request(Android.Net.Uri url) { Url = url; }
            public Android.Net.Uri Url { get; }
        }
    }
}
