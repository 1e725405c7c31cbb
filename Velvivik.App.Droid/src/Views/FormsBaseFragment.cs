using Android.OS;
using Android.Views;
using Android.Widget;
using MvvmCross.Platforms.Android.Views.Fragments;
using MvvmCross.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace Velvivik.App.Droid.Views
{
    /// <summary>
    /// Fragment that shows one Forms page, bound to this fragment's view model.
    /// </summary>
    public abstract class FormsBaseFragment<TViewModel, TPage> : MvxFragment<TViewModel>
        where TViewModel : class, IMvxViewModel
        where TPage : ContentPage, new()
    {
        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            return new FrameLayout(Context) { Id = Android.Views.View.GenerateViewId() };
        }

        public override void OnViewCreated(Android.Views.View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            // The hosting activity may be no Forms activity, so Forms is started before the page is made.
            Forms.Init(Activity, savedInstanceState);
            var page = new TPage { BindingContext = ViewModel };
            ChildFragmentManager
                .BeginTransaction()
                .Replace(view.Id, page.CreateSupportFragment(Context))
                .Commit();
        }
    }
}
