/*
 * Shows one palette band from the embedded sprite, selected by a two-way bindable index. An index
 * change is copied into a private ColorFilterViewRenderer before a redraw is requested, so the
 * next paint draws that band stretched over the whole surface.
 */
using SkiaSharp;
using SkiaSharp.Views.Forms;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace Velvivik.UI.Multibeam
{
    /// <summary>
    /// Preview control that paints the palette band selected by FilterIndex.
    /// </summary>
    public class ColorFilterView : SKCanvasView
    {
        /// <summary>
        /// Registered with no change callback, so changes are handled in OnPropertyChanged instead.
        /// The default 0 selects the top band.
        /// </summary>
        public static readonly BindableProperty FilterIndexProperty =
            BindableProperty.Create(
                nameof(FilterIndex),
                typeof(int),
                typeof(ColorFilterView),
                defaultValue: 0,
                propertyChanged: null,
                defaultBindingMode: BindingMode.TwoWay);

        public int FilterIndex
        {
            get => (int)GetValue(FilterIndexProperty);
            set => SetValue(FilterIndexProperty, value);
        }

        readonly ColorFilterViewRenderer renderer;

        public ColorFilterView()
        {
            // Each view gets its own renderer, and with it its own decoded copy of the palette
            // image.
            renderer = new ColorFilterViewRenderer();
        }

        /// <summary>
        /// Calls the base implementation. FilterIndex changes are additionally handled, by
        /// forwarding the index and redrawing.
        /// </summary>
        protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == FilterIndexProperty.PropertyName)
            {
                renderer.ColorFilterIndex= FilterIndex;
                InvalidateSurface();
            }
        }

        protected override void OnPaintSurface(SKPaintSurfaceEventArgs e)
        {
            // e.Info.Size is the surface size in pixels, which the renderer stretches the band to
            // fill.
            renderer.Render(e.Surface.Canvas, e.Info.Size);
        }
    }
}
