// Stands in for Android.Views.View: a view keeps the values set on it, takes touches the host sends and
// runs its Click/LongClick handlers; Invalidate asks the main loop to redraw it (not once its activity is destroyed).
// GenerateViewId gives a fresh id for a view made in code.
using System;
using System.Threading;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

    public class View : Java.Lang.Object
    {
        private static int nextGeneratedId;
        private bool redrawPosted;

        public View(Context context) { Context = context; }
        public View(Context context, IAttributeSet attrs) : this(context) { Attributes = attrs; }
        public View(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs) { }
        protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Context Context { get; private set; }
        public IAttributeSet Attributes { get; }
        public int Id { get; set; } = -1;
        public object Tag { get; set; }
        public ViewGroup Parent { get; internal set; }
        public virtual ViewStates Visibility { get; set; }
        public float Alpha { get; set; } = 1f;
        public float TranslationX { get; set; }
        public float TranslationY { get; set; }
        public float ScaleX { get; set; } = 1f;
        public float ScaleY { get; set; } = 1f;
        public float Rotation { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Clickable { get; set; }
        public int PaddingLeft { get; private set; }
        public int PaddingTop { get; private set; }
        public int PaddingRight { get; private set; }
        public int PaddingBottom { get; private set; }
        public Drawable Background { get; set; }
        public virtual ViewGroup.LayoutParams LayoutParameters { get; set; }
        /// <summary>
        /// Android returns null here while the view is not attached to a window; this stub always
        /// has a token.
        /// </summary>
        public Android.OS.IBinder WindowToken { get; } = new Android.OS.WindowToken();
        public StatusBarVisibility SystemUiVisibility { get; set; }
        public ViewPropertyAnimator CurrentAnimator { get; private set; }

        /// <summary>The size in pixels: the layout parameters' when fixed, otherwise the parent's (the display's at the root).</summary>
        public int Width => Size(LayoutParameters?.Width ?? -1, true);
        public int Height => Size(LayoutParameters?.Height ?? -1, false);

        public event EventHandler Click;
        public event EventHandler<LongClickEventArgs> LongClick;
        public event EventHandler<TouchEventArgs> Touch;

        /// <summary>
        /// Android keeps generated ids below the resource-id range and wraps back to 1; this
        /// counter only ever increments.
        /// </summary>
        public static int GenerateViewId() => Interlocked.Increment(ref nextGeneratedId);

        public ViewPropertyAnimator Animate() => CurrentAnimator ??= new ViewPropertyAnimator(this);

        public void SetBackgroundColor(Android.Graphics.Color color) => Background = new ColorDrawable(color);
        public void SetBackgroundResource(int resId) => Background = new Drawable(resId);

        public void SetPadding(int left, int top, int right, int bottom)
        {
            PaddingLeft = left; PaddingTop = top; PaddingRight = right; PaddingBottom = bottom;
        }

        public void BringToFront()
        {
            if (Parent == null) return;
            Parent.Children.Remove(this);
            Parent.Children.Add(this);
        }

        public virtual void Invalidate()
        {
            if (redrawPosted) return;
            redrawPosted = true;
            AndroidHostRuntime.Post(() =>
            {
                redrawPosted = false;
                if (Parent != null && Visibility == ViewStates.Visible && Width > 0 && Height > 0 && !InDestroyedWindow) OnDraw();
            });
        }

        /// <summary>A destroyed activity's window is gone, so its views draw no more.</summary>
        private bool InDestroyedWindow
        {
            get
            {
                var root = this;
                while (root.Parent != null) root = root.Parent;
                return root.Context is Android.App.Activity { IsDestroyed: true };
            }
        }

        /// <summary>
        /// These are empty here: there is no measure or layout pass and no focus, so sizes come
        /// only from Width and Height below.
        /// </summary>
        public void RequestLayout() { }
        public bool Post(Action action) { AndroidHostRuntime.Post(action); return true; }
        public bool PostDelayed(Action action, long delayMillis) { AndroidHostRuntime.PostDelayed(action, delayMillis); return true; }
        public void ClearFocus() { }

        /// <summary>Called on the main loop after Invalidate.</summary>
        protected virtual void OnDraw() { }

        public virtual View FindViewById(int id) => Id == id ? this : null;
        public T FindViewById<T>(int id) where T : View => FindViewById(id) as T;

        public virtual bool DispatchTouchEvent(MotionEvent e)
        {
            // A disabled but clickable view in Android still consumes touches without acting on
            // them; here a disabled view returns false and the touch passes on.
            if (Visibility != ViewStates.Visible || !Enabled) return false;
            var args = new TouchEventArgs(true, e);
            if (Touch != null)
            {
                Touch(this, args);
                if (args.Handled) return true;
            }
            return OnTouchEvent(e);
        }

        /// <summary>A view with Click or LongClick handlers takes the gesture: Up raises LongClick after 500 ms held, Click before.</summary>
        public virtual bool OnTouchEvent(MotionEvent e)
        {
            if (Click == null && LongClick == null && !Clickable) return false;
            if (e.Action == MotionEventActions.Up)
            {
                // Android raises LongClick while the finger is still down, once the timeout
                // passes; this stub decides only at Up, from the time between DownTime and
                // EventTime.
                if (LongClick != null && e.EventTime - e.DownTime >= ViewConfiguration.LongPressTimeout)
                    LongClick(this, new LongClickEventArgs(true));
                else
                    PerformClick();
            }
            return true;
        }

        public virtual bool DispatchKeyEvent(KeyEvent e) => false;
        public virtual bool DispatchGenericMotionEvent(MotionEvent e) => false;

        public bool PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
            return Click != null;
        }

        private int Size(int value, bool width)
        {
            // Both MatchParent (-1) and WrapContent (-2) are negative, so both take the parent's
            // size here; nothing is measured as in Android.
            if (value >= 0) return value;
            if (Parent != null) return width ? Parent.Width : Parent.Height;
            return width ? DisplayMetrics.Main.WidthPixels : DisplayMetrics.Main.HeightPixels;
        }

        public class LongClickEventArgs : EventArgs
        {
            public LongClickEventArgs(bool handled) { Handled = handled; }
            public bool Handled { get; set; }
        }

        public class TouchEventArgs : EventArgs
        {
            public TouchEventArgs(bool handled, MotionEvent e) { Handled = handled; Event = e; }
            public bool Handled { get; set; }
            public MotionEvent Event { get; }
        }
    }

    public static class ViewConfiguration
    {
        public const int LongPressTimeout = 500;
        public const int DoubleTapTimeout = 300;
    }
}
