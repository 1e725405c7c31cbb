/*
 * Renders CustomSlider on Android and gives it a callback that reports the native thumb's centre
 * in device-independent units. The callback is attached each time a new element is assigned, and
 * it reads the native control's current thumb bounds on every call.
 */
using Android.Content;
using Android.Widget;
using Velvivik.App.Views.CustomControls;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(CustomSlider), typeof(Velvivik.App.Droid.Renderers.CustomSliderRenderer))]

namespace Velvivik.App.Droid.Renderers
{
    public class CustomSliderRenderer : SliderRenderer
    {
        private CustomSlider customSlider;

        public CustomSliderRenderer(Context context) : base(context)
        {
            
        }
        protected override void OnElementChanged(ElementChangedEventArgs<Slider> e)
        {
            base.OnElementChanged(e);

            // Returns early when the element is only being detached, so nothing is attached to a
            // removed slider.
            if (e.OldElement != null && e.NewElement == null)
                return;

            customSlider = (CustomSlider)Element;

            customSlider.GetThumbCenterPosition = GetThumbCenterPosition;
            
        }
        
        private Point GetThumbCenterPosition()
        {
            var x = Control.Thumb.Bounds.ExactCenterX();
            var y = Control.Thumb.Bounds.ExactCenterY();
            // Bounds are in pixels, so both coordinates are divided by density, and x also adds
            // three quarters of ThumbOffset. For example, with centre 120 px, offset 20 px and
            // density 2, x is (120 + 15) / 2 = 67.5.
            return new Point((x + Control.ThumbOffset * 0.75) / DeviceDisplay.MainDisplayInfo.Density, y / DeviceDisplay.MainDisplayInfo.Density);
        }
    }
}
