/*
 * Builds the fragment's view from its layout with MvvmCross binding inflation, so the layout's
 * bindings attach to the fragment's view model.
 */
using Android.OS;
using Android.Views;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Views.Fragments;

namespace Velvivik.App.Droid.Views
{
    /// <summary>
    /// The dive menu; its panes are shown in innerFrameLayout.
    /// </summary>
    public class DroneMenuFragment : MvxFragment
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The base call's view is discarded; the returned view comes from BindingInflate with
            // no parent.
            base.OnCreateView(inflater, container, savedInstanceState);
            return this.BindingInflate(Resource.Layout.DroneMenuFragment, null);
        }
    }
}
