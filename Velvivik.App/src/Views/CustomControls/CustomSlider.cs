using System;
using Xamarin.Forms;

namespace Velvivik.App.Views.CustomControls
{
    /// <summary>
    /// A slider whose platform renderer reports where its thumb's centre is.
    /// </summary>
    public class CustomSlider : Slider
    {
        public Func<Point> GetThumbCenterPosition { get; set; }
    }
}
