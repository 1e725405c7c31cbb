// Stands in for the AndroidX classes the apps name: AppCompat activity, text view, toolbar and alert dialog,
// the layout widgets, GestureDetectorCompat and WebKit's asset loader (serves a folder's files).
using System;
using System.IO;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Webkit;

namespace AndroidX.AppCompat.App
{
    public class AppCompatActivity : AndroidX.Fragment.App.FragmentActivity
    {
        public AppCompatActivity() { }
        protected AppCompatActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public class AlertDialog : Java.Lang.Object { }
}

namespace AndroidX.AppCompat.Widget
{
    public class AppCompatTextView : Android.Widget.TextView
    {
        public AppCompatTextView(Context context) : base(context) { }
        public AppCompatTextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public AppCompatTextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
    }

    public class Toolbar : ViewGroup
    {
        public Toolbar(Context context) : base(context) { }
        public Toolbar(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public string Title { get; set; }
    }
}

namespace AndroidX.CoordinatorLayout.Widget
{
    public class CoordinatorLayout : ViewGroup
    {
        public CoordinatorLayout(Context context) : base(context) { }
        public CoordinatorLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}

namespace AndroidX.DrawerLayout.Widget
{
    public class DrawerLayout : ViewGroup
    {
        public DrawerLayout(Context context) : base(context) { }
        public DrawerLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}

namespace AndroidX.ViewPager.Widget
{
    public class ViewPager : ViewGroup
    {
        public ViewPager(Context context) : base(context) { }
        public ViewPager(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}

namespace AndroidX.Core.View
{
    public class GestureDetectorCompat : Java.Lang.Object
    {
        private readonly GestureDetector detector;
        public GestureDetectorCompat(Context context, GestureDetector.IOnGestureListener listener) { detector = new GestureDetector(context, listener); }

        public bool IsLongpressEnabled
        {
            get => detector.IsLongpressEnabled;
            set => detector.IsLongpressEnabled = value;
        }

        public void SetOnDoubleTapListener(GestureDetector.IOnDoubleTapListener listener) => detector.SetOnDoubleTapListener(listener);
        public bool OnTouchEvent(MotionEvent e) => detector.OnTouchEvent(e);
    }
}

namespace AndroidX.WebKit
{
    public class WebViewAssetLoader : Java.Lang.Object
    {
        private readonly string path;
        private readonly IPathHandler handler;

        private WebViewAssetLoader(string path, IPathHandler handler) { this.path = path; this.handler = handler; }

        /// <summary>A URL under the loader's path is answered by its handler with the rest of the path.</summary>
        public WebResourceResponse ShouldInterceptRequest(Android.Net.Uri url)
        {
            var requestPath = url.Path;
            // Only the path prefix is checked here. AndroidX's loader also requires the URL's
            // scheme and domain to match the loader's before it tries a handler.
            return handler != null && requestPath.StartsWith(path) ? handler.Handle(requestPath[path.Length..]) : null;
        }

        public interface IPathHandler
        {
            WebResourceResponse Handle(string path);
        }

        public class Builder : Java.Lang.Object
        {
            private string path;
            private IPathHandler handler;

            public Builder AddPathHandler(string path, IPathHandler handler)
            {
                // Each call overwrites the single path and handler kept here, so only the last
                // registration counts. AndroidX's builder keeps every handler it is given and
                // rejects a path that does not start and end with a slash.
                this.path = path;
                this.handler = handler;
                return this;
            }

            public WebViewAssetLoader Build() => new(path, handler);
        }

        public class InternalStoragePathHandler : Java.Lang.Object, IPathHandler
        {
            private readonly Java.IO.File directory;
            /// <summary>
            /// The context is ignored and the directory is accepted unchecked here. AndroidX's
            /// handler throws for a directory outside the app's internal storage.
            /// </summary>
            public InternalStoragePathHandler(Context context, Java.IO.File directory) { this.directory = directory; }

            public WebResourceResponse Handle(string path)
            {
                var file = Path.GetFullPath(Path.Combine(directory.AbsolutePath, path));
                if (!file.StartsWith(directory.AbsolutePath) || !File.Exists(file)) return new WebResourceResponse(null, null, null);
                var mime = Path.GetExtension(file) switch { ".html" or ".htm" => "text/html", ".css" => "text/css", ".js" => "text/javascript", ".png" => "image/png", ".jpg" => "image/jpeg", _ => "application/octet-stream" };
                return new WebResourceResponse(mime, null, File.OpenRead(file));
            }
        }
    }
}

namespace Google.Android.Material.Navigation
{
    public partial class NavigationView : global::Android.Widget.FrameLayout
    {
        public NavigationView(Context context) : base(context) { }
        public NavigationView(Context context, IAttributeSet attrs) : base(context, attrs) { InflateMenu(attrs); }
    }
}

namespace Google.Android.Material.FloatingActionButton
{
    public class FloatingActionButton : global::Android.Widget.ImageButton
    {
        public FloatingActionButton(Context context) : base(context) { }
        public FloatingActionButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}
