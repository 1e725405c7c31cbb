// Stands in for Android.Views.GestureDetector and ScaleGestureDetector: taps, double taps, long presses (Up held
// past the long-press time) and two-finger scaling, read from the events the view forwards.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
    public class GestureDetector : Java.Lang.Object
    {
        private readonly IOnGestureListener listener;
        private IOnDoubleTapListener doubleTapListener;
        private MotionEvent down;
        private MotionEvent pendingTap;
        private long lastTapTime = long.MinValue;

        public GestureDetector(Context context, IOnGestureListener listener)
        {
            this.listener = listener;
            doubleTapListener = listener as IOnDoubleTapListener;
        }

        public bool IsLongpressEnabled { get; set; } = true;

        public void SetOnDoubleTapListener(IOnDoubleTapListener onDoubleTapListener) => doubleTapListener = onDoubleTapListener;

        public bool OnTouchEvent(MotionEvent e)
        {
            switch (e.ActionMasked)
            {
                case MotionEventActions.Down:
                    down = e;
                    return listener.OnDown(e);
                case MotionEventActions.Move when down != null:
                    // Distances run from the Down point, not from the previous event as on
                    // Android, and scrolling starts at the first Move with no touch-slop check.
                    return listener.OnScroll(down, e, down.GetX() - e.GetX(), down.GetY() - e.GetY());
                case MotionEventActions.Up when down != null:
                    var start = down;
                    down = null;
                    if (IsLongpressEnabled && e.EventTime - start.EventTime >= ViewConfiguration.LongPressTimeout)
                    {
                        listener.OnLongPress(start);
                        return true;
                    }
                    var handled = listener.OnSingleTapUp(e);
                    if (doubleTapListener == null) return handled;
                    // A double tap fires on the second Up with the second tap's Down, and
                    // OnDoubleTapEvent is never called; Android fires both on the second Down,
                    // passing the first tap's Down to OnDoubleTap.
                    if (pendingTap != null && e.EventTime - lastTapTime <= ViewConfiguration.DoubleTapTimeout)
                    {
                        pendingTap = null;
                        return doubleTapListener.OnDoubleTap(start) | handled;
                    }
                    var tap = pendingTap = start;
                    lastTapTime = e.EventTime;
                    AndroidHostRuntime.PostDelayed(() =>
                    {
                        if (pendingTap != tap) return;
                        pendingTap = null;
                        doubleTapListener.OnSingleTapConfirmed(tap);
                    }, ViewConfiguration.DoubleTapTimeout);
                    return true;
                case MotionEventActions.Cancel:
                    down = null;
                    pendingTap = null;
                    return false;
            }
            return false;
        }

        public interface IOnGestureListener
        {
            bool OnDown(MotionEvent e);
            bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY);
            void OnLongPress(MotionEvent e);
            bool OnScroll(MotionEvent e1, MotionEvent e2, float distanceX, float distanceY);
            void OnShowPress(MotionEvent e);
            bool OnSingleTapUp(MotionEvent e);
        }

        public interface IOnDoubleTapListener
        {
            bool OnDoubleTap(MotionEvent e);
            bool OnDoubleTapEvent(MotionEvent e);
            bool OnSingleTapConfirmed(MotionEvent e);
        }
    }

    public class ScaleGestureDetector : Java.Lang.Object
    {
        private readonly IOnScaleGestureListener listener;
        private bool inProgress;

        public ScaleGestureDetector(Context context, IOnScaleGestureListener listener) { this.listener = listener; }

        public float CurrentSpan { get; private set; }
        public float PreviousSpan { get; private set; }
        public float ScaleFactor => PreviousSpan > 0 ? CurrentSpan / PreviousSpan : 1f;

        public bool OnTouchEvent(MotionEvent e)
        {
            var twoFingers = e.PointerCount >= 2;
            // Only the first two pointers set the span; Android measures across every pointer,
            // which gives the same span for exactly two.
            var span = twoFingers ? MathF.Sqrt(MathF.Pow(e.GetX(1) - e.GetX(0), 2) + MathF.Pow(e.GetY(1) - e.GetY(0), 2)) : 0f;
            var ends = e.ActionMasked is MotionEventActions.PointerUp or MotionEventActions.Up or MotionEventActions.Cancel || !twoFingers;
            if (inProgress && ends)
            {
                inProgress = false;
                listener.OnScaleEnd(this);
                return true;
            }
            if (!twoFingers) return false;
            if (!inProgress)
            {
                PreviousSpan = CurrentSpan = span;
                inProgress = listener.OnScaleBegin(this);
                return true;
            }
            CurrentSpan = span;
            if (listener.OnScale(this)) PreviousSpan = span;
            return true;
        }

        public interface IOnScaleGestureListener
        {
            bool OnScale(ScaleGestureDetector detector);
            bool OnScaleBegin(ScaleGestureDetector detector);
            void OnScaleEnd(ScaleGestureDetector detector);
        }
    }
}
