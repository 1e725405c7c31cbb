/*
 * An Android compound linear layout view whose content is identified by the AttitudeView layout
 * resource, which it exposes through the LayoutId override.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Velvivik.UI;
using System;

namespace Velvivik.App.Droid.Views.Drone.Instruments
{
  public class AttitudeView : BaseCompoundLinearLayout
  {
    protected override int LayoutId => Resource.Layout.AttitudeView;

    public AttitudeView(Context context, IAttributeSet? attrs) : base(context, attrs)
    {
    }

    /// <summary>
    /// Xamarin.Android calls this constructor when it wraps an existing Java-side instance of the
    /// view.
    /// </summary>
    protected AttitudeView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }
  }
}
