/*
 * Binding converters that turn telemetry values into display text. The display-only ones throw in
 * ConvertBack, while the boolean ones work in both directions. Percent, degree and depth show "--"
 * when the value is missing or of another type, whereas the duration and boolean converters cast
 * directly and throw on such input.
 */
using System;
using System.Globalization;
using Velvivik.DiveBuddy.Utils;
using Xamarin.Forms;

namespace Velvivik.DiveBuddy
{
    public class PercentValueConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only a boxed byte matches: an int 50 shows "--", a byte 50 shows "50%".
            return value is byte level ? $"{level}%" : "--";
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    public class DurationValueConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The direct cast throws on null or on a non-TimeSpan value.
            var duration = (TimeSpan)value;
            // Hours are totals, so days fold into them: 1:05:09 gives "01:05:09", 25 hours gives
            // "25:00:00", and 45:30 gives "45:30".
            return duration.TotalHours >= 1 ? $"{(int)duration.TotalHours:00}:{duration:mm\\:ss}" : duration.ToString(@"mm\:ss");
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    public class BoolNegateValueConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Unboxing throws on null, in both directions.
            return !(bool)value;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(bool)value;
        }
    }

    public class DegreeValueConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only a float matches; "0" rounds to whole degrees, so 123.6 shows "124°".
            return value is float heading ? $"{heading:0}°" : "--";
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    public class DepthValueConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only an int of millimetres matches; anything else, including null, shows "--".
            if (!(value is int depthMm))
                return "--";
            // Like the temperature, the unit is read from the settings on every conversion.
            return IocProvider.Settings.UseMeters
                ? $"{UnitConversion.MillimeterToMeterWithSingleDecimal(depthMm):0.0} m"
                : $"{UnitConversion.MillimetreToFeet((double)depthMm):0.0} ft";
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// The first segment (index 0) stands for true: Celsius, Meter.
    /// </summary>
    public class BoolToIntegerConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // True maps to index 0 and false to index 1.
            return (bool)value ? 0 : 1;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only index 0 gives true; any other index gives false.
            return (int)value == 0;
        }
    }
}
