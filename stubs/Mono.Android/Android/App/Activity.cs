// Stands in for Android.App.Activity: the host starts it (OnCreate, OnStart, OnResume, window focus), its
// content view is built from the app's layout XML, Finish/Back run the lifecycle down to OnDestroy, and Home and
// the launcher send the app to the background and bring it back. A system settings intent opens the system's
// Settings, which the host only writes to its output. The host has no other
// apps for StartActivityForResult: a create-document request is answered with a content: URI named after its
// suggested title, any other request that names no activity of the app is cancelled.
using System;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    public enum Result { Canceled = 0, Ok = -1, FirstUser = 1 }

    public class Activity : ContextWrapper
    {
        private Window window;

        public Activity() { }
        protected Activity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Window Window => window ??= new Window(this);
        public Intent Intent { get; set; }
        public Application Application => AndroidHostRuntime.Application;
        public bool IsFinishing { get; private set; }
        public bool IsDestroyed { get; private set; }
        public bool HasWindowFocus { get; private set; }
        /// <summary>
        /// Always the decor view here, while Android returns the view that currently has focus, or
        /// null.
        /// </summary>
        public View CurrentFocus => Window.DecorView;
        /// <summary>
        /// A new inflater on every read, where Android hands back the same one.
        /// </summary>
        public LayoutInflater LayoutInflater => new(this);
        public virtual MenuInflater MenuInflater => new(this);
        public IMenu OptionsMenu { get; private set; }
        public override Context BaseContext => this;

        public static Activity Launch(Intent intent)
        {
            if (intent.Component == null && intent.Action?.StartsWith("android.settings.") == true)
            {
                AndroidHostRuntime.WriteLine($"ActivityTaskManager: START {{act={intent.Action} dat={intent.Data}}} in the system's Settings");
                return null;
            }
            var type = intent.Component ?? throw new ActivityNotFoundException($"No Activity found to handle {intent.Action}");
            var previous = AndroidHostRuntime.TopActivity;
            var activity = (Activity)Activator.CreateInstance(type, true);
            activity.Intent = intent;
            AndroidHostRuntime.Activities.Add(activity);
            activity.Create(null);
            if (previous != null && !ReferenceEquals(previous, activity))
            {
                previous.Stop();
                if (previous.GetType().GetCustomAttributes(typeof(ActivityAttribute), true).Cast<ActivityAttribute>().Any(a => a.NoHistory))
                    previous.Finish();
            }
            return activity;
        }

        /// <summary>
        /// Android's Home key (the top activity stops: the app is in the background) and its launcher (the activity
        /// starts and resumes again).
        /// </summary>
        public static void MoveAppToBackground(bool background)
        {
            var top = AndroidHostRuntime.TopActivity;
            if (top == null || top.HasWindowFocus != background) return;
            if (background) top.Stop();
            else top.Resume();
        }

        private void Create(Bundle savedInstanceState)
        {
            OnCreate(savedInstanceState);
            Application?.Dispatch(c => c.OnActivityCreated(this, savedInstanceState));
            Resume();
        }

        /// <summary>
        /// Coming back from the background runs only OnStart and OnResume; Android calls OnRestart
        /// before them there.
        /// </summary>
        private void Resume()
        {
            OnStart();
            Application?.Dispatch(c => c.OnActivityStarted(this));
            OnResume();
            Application?.Dispatch(c => c.OnActivityResumed(this));
            if (OptionsMenu == null) OnCreateOptionsMenu(OptionsMenu = new Menu());
            HasWindowFocus = true;
            OnWindowFocusChanged(true);
        }

        /// <summary>
        /// OnActivitySaveInstanceState is never dispatched here, whereas Android sends it when an
        /// activity that isn't finishing stops.
        /// </summary>
        private void Stop()
        {
            if (HasWindowFocus)
            {
                HasWindowFocus = false;
                OnWindowFocusChanged(false);
            }
            OnPause();
            Application?.Dispatch(c => c.OnActivityPaused(this));
            OnStop();
            Application?.Dispatch(c => c.OnActivityStopped(this));
        }

        public virtual void Finish()
        {
            if (IsFinishing) return;
            IsFinishing = true;
            AndroidHostRuntime.Post(() =>
            {
                var wasTop = AndroidHostRuntime.Activities.LastOrDefault() == this;
                if (HasWindowFocus) Stop();
                OnDestroy();
                Application?.Dispatch(c => c.OnActivityDestroyed(this));
                IsDestroyed = true;
                AndroidHostRuntime.Activities.Remove(this);
                if (wasTop) AndroidHostRuntime.TopActivity?.Resume();
            });
        }

        public virtual void SetContentView(int layoutResId)
        {
            Window.DecorView.RemoveAllViews();
            LayoutInflater.Inflate(layoutResId, Window.DecorView);
        }

        public virtual void SetContentView(View view)
        {
            Window.DecorView.RemoveAllViews();
            Window.DecorView.AddView(view);
        }

        public virtual void StartActivityForResult(Intent intent, int requestCode)
        {
            if (intent.Component != null)
            {
                StartActivity(intent);
                return;
            }

            var picked = intent.Action == Intent.ActionCreateDocument
                ? new Intent(intent.Action, Android.Net.Uri.Parse("content://documents/" + intent.GetStringExtra(Intent.ExtraTitle)))
                : null;
            AndroidHostRuntime.Post(() => OnActivityResult(requestCode, picked != null ? Result.Ok : Result.Canceled, picked));
        }

        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
        }

        public View FindViewById(int id) => Window.DecorView.FindViewById(id);
        public T FindViewById<T>(int id) where T : View => FindViewById(id) as T;

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnResume() { }
        protected virtual void OnPause() { }
        protected virtual void OnStop() { }
        protected virtual void OnDestroy() { }
        public virtual void OnWindowFocusChanged(bool hasFocus) { }
        public virtual void OnBackPressed() => Finish();
        public virtual bool OnCreateOptionsMenu(IMenu menu) => false;
        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;

        public virtual bool DispatchKeyEvent(KeyEvent e)
        {
            if (Window.DecorView.DispatchKeyEvent(e)) return true;
            if (e.KeyCode == Keycode.Back && e.Action == KeyEventActions.Up) OnBackPressed();
            return e.KeyCode == Keycode.Back;
        }

        /// <summary>
        /// Unlike Android's Activity, nothing falls back to an OnGenericMotionEvent when the decor
        /// view leaves the event unhandled.
        /// </summary>
        public virtual bool DispatchGenericMotionEvent(MotionEvent ev) => Window.DecorView.DispatchGenericMotionEvent(ev);

        /// <summary>
        /// Android also calls OnUserInteraction on a down event before dispatching, which this stub
        /// doesn't.
        /// </summary>
        public virtual bool DispatchTouchEvent(MotionEvent ev) => Window.DecorView.DispatchTouchEvent(ev) || OnTouchEvent(ev);

        public virtual bool OnTouchEvent(MotionEvent e) => false;
    }

    public class ActivityNotFoundException : Exception
    {
        public ActivityNotFoundException(string message) : base(message) { }
    }
}
