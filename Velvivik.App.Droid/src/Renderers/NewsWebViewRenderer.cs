/*
 * Gives NewsWebView an Android client that answers resource requests from a WebViewAssetLoader
 * rooted at a "News" folder in the app's internal files directory. The renderer only swaps in the
 * client. The client builds the loader once in its constructor and passes each intercepted request
 * URL to it.
 */
using System.Diagnostics.CodeAnalysis;
using Android.Content;
using Android.OS;
using Android.Webkit;
using AndroidX.WebKit;
using Velvivik.App.Views.Components;
using Java.IO;
using Xamarin.Forms.Platform.Android;
using File = Java.IO.File;

[assembly: Xamarin.Forms.ExportRenderer(typeof(NewsWebView), typeof(Velvivik.App.Droid.Renderers.NewsWebViewRenderer))]

namespace Velvivik.App.Droid.Renderers
{
    [SuppressMessage("ReSharper", "ClassNeverInstantiated.Global")]
    public class NewsWebViewRenderer : WebViewRenderer
    {
        public NewsWebViewRenderer(Context context) : base(context)
        {
        }

        protected override WebViewClient GetWebViewClient() => new NewsWebViewClient(this);
    }

    public class NewsWebViewClient : FormsWebViewClient
    {
        private readonly WebViewAssetLoader assetLoader;

        public NewsWebViewClient(WebViewRenderer renderer) : base(renderer)
        {
            // FilesDir is the app's internal storage, and "News" is a subfolder of it, used as the
            // web root.
            var webRootFolder = new File(renderer?.Context?.FilesDir, "News");

            assetLoader = new WebViewAssetLoader.Builder()
                .AddPathHandler("/", new WebViewAssetLoader.InternalStoragePathHandler(renderer?.Context, webRootFolder))
                .Build();
        }

        /// <summary>
        /// When the loader returns null for a URL it does not handle, the WebView loads that
        /// request normally. Paths under "/" on the loader's domain are served from the News
        /// folder.
        /// </summary>
        public override WebResourceResponse ShouldInterceptRequest(global::Android.Webkit.WebView view, IWebResourceRequest request) => assetLoader.ShouldInterceptRequest(request.Url);
    }
}
