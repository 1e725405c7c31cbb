using System;
using System.Globalization;
using MvvmCross.Converters;

namespace Velvivik.App.Converters
{
    /// <summary>
    /// A depth in metres as shown to the pilot, with one decimal: 12.34 gives "12.3 m".
    /// </summary>
    public class DepthValueConverter : MvxValueConverter<float, string>
    {
        protected override string Convert(float value, Type targetType, object parameter, CultureInfo culture) =>
            string.Format(culture, "{0:0.0} m", value);
    }
}
