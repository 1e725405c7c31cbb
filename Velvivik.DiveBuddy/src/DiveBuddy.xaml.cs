/*
 * Provides XAML helpers: assembly attributes that carry a commit id and a branch name, value
 * converters that turn bound values into embedded images, millimetre or inch text and Celsius or
 * Fahrenheit text, icon glyph strings, and a markup extension for embedded images. The measurement
 * and temperature converters read unit choices from the ISettings singleton that IocProvider
 * registers in its static constructor, so each conversion follows the setting current at that
 * moment. Both image helpers add a fixed prefix to the given name and load the result from the
 * assembly holding ImageResourceExtension.
 */
using Velvivik.DiveBuddy.Services;
using System;
using System.Reflection;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Velvivik.DiveBuddy
{

    [AttributeUsage(AttributeTargets.Assembly)]
    public class CommitIdAttribute : Attribute
    {
        public string CommitId { get; private set; }

        public CommitIdAttribute(string commitId)
        {
            CommitId = commitId;
        }
    }

    [AttributeUsage(AttributeTargets.Assembly)]
    public class BranchNameAttribute : Attribute
    {
        public string BranchName { get; private set; }

        public BranchNameAttribute(string branchName)
        {
            BranchName = branchName;
        }
    }

    public class ImageResourceConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The bound value is inserted as-is after the prefix, so "logo.png" looks up the
            // resource ending in that name, and a null value leaves only the prefix.
            string imageId = string.Format("Velvivik.DiveBuddy.Images.{0}", value);
            return ImageSource.FromResource(imageId, typeof(ImageResourceExtension).GetTypeInfo().Assembly);
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    public class MmValueConverter : IValueConverter
    {
        /// <summary>
        /// A NumberFormatInfo built with new is culture-independent, so the output uses "." for
        /// decimals and "," for groups whatever the device culture; millimetres get two decimals
        /// and inches four.
        /// </summary>
        private static readonly System.Globalization.NumberFormatInfo MmNumberFormatInfo =
           new System.Globalization.NumberFormatInfo { NumberDecimalDigits = 2 };
        private static readonly System.Globalization.NumberFormatInfo InchNumberFormatInfo =
            new System.Globalization.NumberFormatInfo { NumberDecimalDigits = 4 };
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            bool useMeters = IocProvider.Settings.UseMeters;
            return FormatMmValue(value, useMeters);
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        public static string FormatMmValue(object value, bool useMeters)
        {
            System.Globalization.NumberFormatInfo numberStyle = useMeters ? MmNumberFormatInfo : InchNumberFormatInfo;
            if (useMeters)
                return string.Format(numberStyle, "{0:N} mm", value);
            else
                return string.Format(numberStyle, "{0:N} in", Utils.UnitConversion.MillimetreToInch(System.Convert.ToDouble(value)));
        }
    }

    public class TemperatureValueConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A missing reading shows the converter parameter as placeholder text, or "--" when no
            // parameter is given.
            if (value == null)
            {
                if(parameter != null)
                {
                    return parameter.ToString();
                }
                return "--";
            }
            
            else if (value is short?)
            {
                var temperature = (short?)value;
                if(temperature.HasValue)
                {
                    // The stored value is in tenths of a degree: 235 becomes 23.5 and shows as
                    // "23.5 °C", and the 0.0# format always keeps at least one decimal.
                    double valueInCelsius = Math.Round(temperature.Value / 10.0, 1);

                    if (!IocProvider.Settings.UseCelsius)
                        return $"{Math.Round(UnitConverters.CelsiusToFahrenheit(valueInCelsius), 0)} °F";

                    return $"{valueInCelsius:0.0#} °C";
                }
                else
                {
                    if (parameter != null)
                    {
                        return parameter.ToString();
                    }
                    return "--";
                }

                
            }

            // Any other type, including int, is rejected.
            throw new ArgumentException("Can only convert from short? values.");
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    public static class FontAwesomeSolid
    {
        /// <summary>
        /// Each property returns one character that draws as an icon only in a font that maps these
        /// code points.
        /// </summary>
        public static string Cog => "\uF013";
        public static string Desktop => "\uF108";
        public static string Tablet => "\uF3FA";
        public static string Phone => "\uF3CD";
        public static string Clock => "\uF017";

        public static string ThermometerEmpty => "\uF2CB";
        public static string ThermometerQuarter => "\uF2CA";
        public static string ThermometerHalf => "\uF2C9";
        public static string ThermometerThreeQuarter => "\uF2C8";
        public static string IconThermometerFull => "\uF2C7";

    }

    [ContentProperty(nameof(Source))]
    public class ImageResourceExtension : IMarkupExtension
    {
        public string Source { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            // A null Source yields no image instead of looking up the bare prefix.
            if (Source == null)
            {
                return null;
            }
            else
            {
                string imageId = "Velvivik.DiveBuddy.Images." + Source;
                return ImageSource.FromResource(imageId, typeof(ImageResourceExtension).GetTypeInfo().Assembly);
            }
        }
    }

    public static class IocProvider
    {
		/// <summary>
		/// The setter is public; assigning a new container drops the ISettings registration made
		/// below.
		/// </summary>
		public static SimpleInjector.Container Container { get; set; }

        static IocProvider()
        {
			Container = new SimpleInjector.Container();
			Container.Options.EnableAutoVerification = false;
			// Concrete classes can be resolved without being registered first.
			Container.Options.ResolveUnregisteredConcreteTypes = true;

			Container.Register<ISettings, Settings>(SimpleInjector.Lifestyle.Singleton);
		}

		/// <summary>
		/// The singleton lifestyle makes every call return the same Settings instance.
		/// </summary>
		public static ISettings Settings => Container.GetInstance<ISettings>();
	}

}
