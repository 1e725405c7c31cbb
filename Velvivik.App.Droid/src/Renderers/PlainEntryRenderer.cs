/*
 * Replaces the Android renderer for every Xamarin.Forms Entry. It sets combined text input type
 * flags on the native field and then restores the default typeface.
 */
using Android.Content;
using Android.Graphics;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(Entry), typeof(Velvivik.App.Droid.Renderers.PlainEntryRenderer))]

namespace Velvivik.App.Droid.Renderers
{
    public class PlainEntryRenderer : EntryRenderer
    {
        public PlainEntryRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);

            if (Control == null) 
                return;

            Control.InputType = Android.Text.InputTypes.TextVariationPassword |
                                Android.Text.InputTypes.ClassText |
                                Android.Text.InputTypes.TextVariationNormal |
                                Android.Text.InputTypes.TextVariationLongMessage;
            // The typeface is set after the input type because a password variation can switch an
            // EditText to a monospace face, and resetting it keeps the normal font.
            Control.SetTypeface(Typeface.Default, TypefaceStyle.Normal);
        }
    }
}
