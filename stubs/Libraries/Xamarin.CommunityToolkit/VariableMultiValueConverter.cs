// Stands in for Xamarin.CommunityToolkit's VariableMultiValueConverter (All/Any of bool values) and the toolkit's
// XAML namespace; TouchEffect and NavigationExtensions are only named.
using System;
using System.Globalization;
using System.Linq;
using Xamarin.Forms;

[assembly: XmlnsDefinition("http://xamarin.com/schemas/2020/toolkit", "Xamarin.CommunityToolkit.Converters")]

namespace Xamarin.CommunityToolkit.Converters
{
    /// <summary>
    /// Only Any and All exist here; the toolkit's enum also has None (its default), Exact,
    /// GreaterThan and LessThan.
    /// </summary>
    public enum MultiValueConverterConditionType
    {
        Any,
        All
    }

    public class VariableMultiValueConverter : IMultiValueConverter
    {
        public MultiValueConverterConditionType ConditionType { get; set; }

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            var bools = values?.OfType<bool>().ToArray() ?? Array.Empty<bool>();
            return ConditionType == MultiValueConverterConditionType.All
                ? bools.Length == values.Length && bools.All(b => b)
                : bools.Any(b => b);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) =>
            throw new NotSupportedException();
    }
}

namespace Xamarin.CommunityToolkit.Effects
{
    public static class TouchEffect
    {
    }
}

namespace Xamarin.CommunityToolkit.Extensions
{
    public static class NavigationExtensions
    {
    }
}
