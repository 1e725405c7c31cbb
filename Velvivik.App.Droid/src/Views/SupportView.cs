/*
 * Shows the support page in a fragment inside the mini home screen's SupportFrame, driven by
 * SupportViewModel through FormsBaseFragment.
 */
using Android.App;
using Android.Runtime;
using AndroidX.DrawerLayout.Widget;
using Velvivik.App.ViewModels;
using Velvivik.App.ViewModels.DiveMenu;
using Velvivik.App.Views;
using MvvmCross.Navigation;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace Velvivik.App.Droid.Views
{
    /// <summary>
    /// The fragment is not added to the back stack, and the back stack is popped inclusively when
    /// it is shown.
    /// </summary>
    [MvxFragmentPresentation(typeof(MiniHomeViewModel), Resource.Id.SupportFrame, addToBackStack: false, popBackStack: MvxPopBackStack.Inclusive )]
    public class SupportView : FormsBaseFragment<SupportViewModel, SupportPage>
    {
    }
}
