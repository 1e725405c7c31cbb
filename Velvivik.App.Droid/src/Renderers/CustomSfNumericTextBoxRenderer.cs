/*
 * Replaces the Android renderer for every Syncfusion SfNumericTextBox so that its native input
 * control uses the phone input class instead of the default one.
 */
#region Using Directives

using Syncfusion.SfNumericTextBox.XForms;
using Syncfusion.SfNumericTextBox.XForms.Droid;
using Xamarin.Forms.Platform.Android;

#endregion

[assembly: Xamarin.Forms.ExportRenderer(typeof(SfNumericTextBox), typeof(Velvivik.App.Droid.Renderers.CustomSfNumericTextBoxRenderer))]

namespace Velvivik.App.Droid.Renderers
{
    /// <summary>
    /// SfNumericTextBox Renderer for Android
    /// </summary>
    public class CustomSfNumericTextBoxRenderer : SfNumericTextBoxRenderer
    {
        /// <summary>
        /// Called when element changed.
        /// </summary>
        /// <param name="e">Element changed event arguments</param>
        protected override void OnElementChanged(ElementChangedEventArgs<SfNumericTextBox> e)
        {
            base.OnElementChanged(e);

            var control = Control;

            // Control exists only after the base call has built it, so the input type is set
            // afterwards, and nothing changes while it is still null.
            if (control != null)
                control.InputType = global::Android.Text.InputTypes.ClassPhone;
        }
    }
}
