// Stands in for MvvmCross's Android views (MvvmCross.Platforms.Android.Views): an activity or fragment takes the
// view model navigation made for it (or loads its own; an activity started with a data URI hands its path to a view
// model that takes a string parameter), binds with it as data context, inflates layouts with
// their MvxBind bindings and tells the view model its view lifecycle.
using System;
using Android.OS;
using Android.Runtime;
using Android.Views;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.ViewModels;
using MvvmCross.Views;

namespace MvvmCross.Platforms.Android.Views
{
    public interface IMvxAndroidView : IMvxView, IMvxAndroidBindingContextOwner
    {
    }

    public class MvxActivity : AndroidX.AppCompat.App.AppCompatActivity, IMvxAndroidView
    {
        private IMvxViewModel viewModel;

        public MvxActivity() { BindingContext = new MvxAndroidBindingContext(this); }
        /// <summary>
        /// Drops the Java reference and transfer, unlike MvvmCross, which passes them to the base
        /// activity.
        /// </summary>
        protected MvxActivity(IntPtr javaReference, JniHandleOwnership transfer) : this() { }

        public IMvxBindingContext BindingContext { get; set; }

        public object DataContext
        {
            get => BindingContext.DataContext;
            set => BindingContext.DataContext = value;
        }

        public IMvxViewModel ViewModel
        {
            get => viewModel;
            // Unlike MvvmCross, setting the view model calls no OnViewModelSet hook; it only
            // stores the value and makes it the data context.
            set
            {
                viewModel = value;
                DataContext = value;
            }
        }

        /// <summary>The view model type this activity shows (its typed ViewModel property's type).</summary>
        protected virtual Type ViewModelType => typeof(IMvxViewModel);

        public override void SetContentView(int layoutResId) => SetContentView(this.BindingInflate(layoutResId, null));

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            if (ViewModel == null)
            {
                // The pending-request store and the data-URI path rule belong to this stub.
                // MvvmCross instead reads the request from the intent's extras through its request
                // translator.
                var request = MvxAndroidViewPresenter.TakeRequest(Intent) ?? new MvxViewModelRequest(ViewModelType);
                var loader = Mvx.IoCProvider.Resolve<IMvxViewModelLoader>();
                ViewModel = Intent?.Data != null && typeof(IMvxViewModel<string>).IsAssignableFrom(ViewModelType)
                    ? loader.LoadViewModel(request, Intent.Data.Path)
                    : loader.LoadViewModel(request);
            }
            ViewModel?.ViewCreated();
        }

        protected override void OnStart()
        {
            base.OnStart();
            ViewModel?.ViewAppearing();
        }

        protected override void OnResume()
        {
            base.OnResume();
            ViewModel?.ViewAppeared();
        }

        protected override void OnPause()
        {
            ViewModel?.ViewDisappearing();
            base.OnPause();
        }

        protected override void OnStop()
        {
            ViewModel?.ViewDisappeared();
            base.OnStop();
        }

        protected override void OnDestroy()
        {
            ViewModel?.ViewDestroy(IsFinishing);
            BindingContext.ClearAllBindings();
            base.OnDestroy();
        }
    }

    public class MvxActivity<TViewModel> : MvxActivity, IMvxView<TViewModel> where TViewModel : class, IMvxViewModel
    {
        public MvxActivity() { }
        protected MvxActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public new TViewModel ViewModel
        {
            get => (TViewModel)base.ViewModel;
            set => base.ViewModel = value;
        }

        protected override Type ViewModelType => typeof(TViewModel);
    }
}

namespace MvvmCross.Platforms.Android.Views.Fragments
{
    public class MvxFragment : AndroidX.Fragment.App.Fragment, IMvxAndroidView
    {
        private IMvxViewModel viewModel;

        public MvxFragment() { BindingContext = new MvxAndroidBindingContext(null); }
        /// <summary>
        /// Drops the Java reference and transfer, where MvvmCross hands them to the base fragment.
        /// </summary>
        protected MvxFragment(IntPtr javaReference, JniHandleOwnership transfer) : this() { }

        public IMvxBindingContext BindingContext { get; set; }

        public object DataContext
        {
            get => BindingContext.DataContext;
            set => BindingContext.DataContext = value;
        }

        public IMvxViewModel ViewModel
        {
            get => viewModel;
            set
            {
                viewModel = value;
                DataContext = value;
            }
        }

        protected virtual Type ViewModelType => typeof(IMvxViewModel);

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            ((MvxAndroidBindingContext)BindingContext).Context = Context;
            // A fragment that names no view model type (as MvvmCross's null view model) loads none.
            if (ViewModelType != typeof(IMvxViewModel))
                ViewModel ??= Mvx.IoCProvider.Resolve<IMvxViewModelLoader>().LoadViewModel(new MvxViewModelRequest(ViewModelType));
            ViewModel?.ViewCreated();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;

        public override void OnStart()
        {
            base.OnStart();
            ViewModel?.ViewAppearing();
        }

        public override void OnResume()
        {
            base.OnResume();
            ViewModel?.ViewAppeared();
        }

        public override void OnPause()
        {
            ViewModel?.ViewDisappearing();
            base.OnPause();
        }

        public override void OnStop()
        {
            ViewModel?.ViewDisappeared();
            base.OnStop();
        }

        public override void OnDestroy()
        {
            ViewModel?.ViewDestroy();
            BindingContext.ClearAllBindings();
            base.OnDestroy();
        }
    }

    public class MvxFragment<TViewModel> : MvxFragment, IMvxView<TViewModel> where TViewModel : class, IMvxViewModel
    {
        public MvxFragment() { }
        protected MvxFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public new TViewModel ViewModel
        {
            get => (TViewModel)base.ViewModel;
            set => base.ViewModel = value;
        }

        protected override Type ViewModelType => typeof(TViewModel);
    }
}
