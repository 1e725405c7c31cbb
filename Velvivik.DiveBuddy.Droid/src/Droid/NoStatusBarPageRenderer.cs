/*
 * Registered for every ContentPage on Android, this renderer hides the status bar by switching the
 * hosting activity's window to fullscreen when a page is first attached.
 */
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Velvivik.DiveBuddy.Droid;

[assembly: ExportRenderer(typeof(ContentPage), typeof(NoStatusBarPageRenderer))]
namespace Velvivik.DiveBuddy.Droid
{
    public class NoStatusBarPageRenderer : PageRenderer
    {
        public NoStatusBarPageRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Page> e)
        {
            base.OnElementChanged(e);
            // Skips element swaps and detachment, so the flag is set only on a first attach.
            if (e.OldElement != null || Element == null)
                return;
            // Throws InvalidCastException if the renderer's context is not an Activity.
            var activity = (Android.App.Activity)Context;

            WindowManagerLayoutParams attributes = activity.Window.Attributes;
            attributes.Flags |= WindowManagerFlags.Fullscreen;

            // Assigning the attributes back makes the window apply the changed flags.
            activity.Window.Attributes = attributes;
        }
    }
}
