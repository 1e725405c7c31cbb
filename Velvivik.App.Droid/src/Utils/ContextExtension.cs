/*
 * Converts density-independent pixels to physical pixels from a Context's or View's display
 * metrics, giving float results or rounded integers.
 */
using Android.Content;
using Android.Util;

using System;

namespace Velvivik.App.Droid.Utils;

public static class ContextExtension
{
    public static float DpToPixels(this Context context, float valueInDp)
    {
        return TypedValue.ApplyDimension(ComplexUnitType.Dip, valueInDp, context.Resources.DisplayMetrics);
    }

    public static float DpToPixels(this Android.Views.View view, float valueInDp)
    {
        return TypedValue.ApplyDimension(ComplexUnitType.Dip, valueInDp, view.Context.Resources.DisplayMetrics);
    }

    public static Int32 DpToPixelsInt(this Context context, float valueInDp)
    {
        // Convert.ToInt32 rounds to nearest, ties to even: at density 1.5, 3dp gives 4.5, which
        // becomes 4.
        return Convert.ToInt32(DpToPixels(context, valueInDp));
    }

    public static Int32 DpToPixelsInt(this Android.Views.View view, float valueInDp)
    {
        return Convert.ToInt32(DpToPixels(view.Context, valueInDp));
    }
}
