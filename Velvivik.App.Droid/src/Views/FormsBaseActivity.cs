/*
 * Initialises Forms, then lets MvvmCross create the activity. It sets a frame with a generated id
 * as the content view and creates TPage with the view model as its binding context. The page is
 * then embedded in that frame as a support fragment. An optional fullscreen flag hides the status
 * bar.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace Velvivik.App.Droid.Views
{
    /// <summary>
    /// Activity that shows one Forms page, bound to this activity's view model.
    /// </summary>
    public abstract class FormsBaseActivity<TViewModel, TPage> : MvxActivity<TViewModel>
        where TViewModel : class, IMvxViewModel
        where TPage : ContentPage, new()
    {
        protected virtual bool ShouldHideStatusBar => false;

        protected TPage Page { get; private set; }

        protected override void OnCreate(Bundle bundle)
        {
            // Forms must be initialised before the page is constructed or turned into a fragment
            // further down.
            Forms.Init(this, bundle);
            base.OnCreate(bundle);

            // Subclasses opt into fullscreen by overriding ShouldHideStatusBar.
            if (ShouldHideStatusBar)
                Window.AddFlags(WindowManagerFlags.Fullscreen);

            // A generated id gives the fragment transaction a container to target in this
            // view-less layout.
            var frame = new FrameLayout(this) { Id = Android.Views.View.GenerateViewId() };
            SetContentView(frame);

            // Created after base.OnCreate, where MvvmCross attaches the view model, so
            // BindingContext isn't null.
            Page = new TPage { BindingContext = ViewModel };
            SupportFragmentManager
                .BeginTransaction()
                .Replace(frame.Id, Page.CreateSupportFragment(this))
                .Commit();
        }
    }
}
