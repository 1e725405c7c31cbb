// Stands in for Syncfusion's numeric text box: the Forms element and its Android renderer over an EditText.
using Android.Content;
using Android.Widget;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace Syncfusion.SfNumericTextBox.XForms
{
    public class SfNumericTextBox : View
    {
        public static readonly BindableProperty ValueProperty = BindableProperty.Create(nameof(Value), typeof(object), typeof(SfNumericTextBox));

        public object Value
        {
            get => GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }
    }
}

namespace Syncfusion.SfNumericTextBox.XForms.Droid
{
    public class SfNumericTextBoxRenderer : ViewRenderer<global::Syncfusion.SfNumericTextBox.XForms.SfNumericTextBox, EditText>
    {
        public SfNumericTextBoxRenderer() : base(Xamarin.Forms.Platform.Android.Forms.Context) { }
        public SfNumericTextBoxRenderer(Context context) : base(context) { }

        protected override void OnElementChanged(ElementChangedEventArgs<global::Syncfusion.SfNumericTextBox.XForms.SfNumericTextBox> e)
        {
            base.OnElementChanged(e);
            // The EditText gets Value's text only once; later Value changes and typed input are
            // not passed across, unlike Syncfusion's control.
            if (e.NewElement != null && Control == null) SetNativeControl(new EditText(Context) { Text = e.NewElement.Value?.ToString() });
        }
    }
}
