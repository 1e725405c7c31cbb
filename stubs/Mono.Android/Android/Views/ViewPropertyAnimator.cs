// Stands in for Android.Views.ViewPropertyAnimator: each call applies its end value to the view at once, and
// end actions run on the main loop once the duration has passed (unless cancelled first).
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Views
{
    public class ViewPropertyAnimator : Java.Lang.Object
    {
        private readonly View view;
        private readonly List<Java.Lang.IRunnable> pending = new();
        private long duration = 300;

        internal ViewPropertyAnimator(View view) { this.view = view; }

        public ViewPropertyAnimator Alpha(float value) { view.Alpha = value; return this; }
        public ViewPropertyAnimator TranslationX(float value) { view.TranslationX = value; return this; }
        public ViewPropertyAnimator TranslationY(float value) { view.TranslationY = value; return this; }
        public ViewPropertyAnimator ScaleX(float value) { view.ScaleX = value; return this; }
        public ViewPropertyAnimator ScaleY(float value) { view.ScaleY = value; return this; }
        public ViewPropertyAnimator Rotation(float value) { view.Rotation = value; return this; }
        /// <summary>
        /// A negative duration is accepted in this stub, unlike Android, which throws
        /// IllegalArgumentException.
        /// </summary>
        public ViewPropertyAnimator SetDuration(long value) { duration = value; return this; }

        public ViewPropertyAnimator WithEndAction(Java.Lang.IRunnable runnable)
        {
            lock (pending) pending.Add(runnable);
            AndroidHostRuntime.PostDelayed(() =>
            {
                bool run;
                lock (pending) run = pending.Remove(runnable);
                if (run) runnable.Run();
            }, duration);
            return this;
        }

        public void Cancel()
        {
            lock (pending) pending.Clear();
        }
    }
}
