/*
 * Inflates the layout named by the subclass's LayoutId into this LinearLayout as soon as it is
 * constructed, so the children exist before the subclass constructor body runs.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Velvivik.App.Droid.Views
{
    /// <summary>
    /// A LinearLayout whose children come from the layout named by LayoutId.
    /// </summary>
    public abstract class BaseCompoundLinearLayout : LinearLayout
    {
        protected abstract int LayoutId { get; }

        protected BaseCompoundLinearLayout(Context context, IAttributeSet? attrs) : base(context, attrs)
        {
            // LayoutId is read here, before the subclass constructor body runs, so its getter
            // can't rely on fields that body sets.
            LayoutInflater.From(context).Inflate(LayoutId, this, true);
        }

        /// <summary>
        /// Used when wrapping an existing Java instance; nothing is inflated.
        /// </summary>
        protected BaseCompoundLinearLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
