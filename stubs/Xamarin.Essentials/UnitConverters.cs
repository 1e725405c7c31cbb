// Stands in for Xamarin.Essentials' UnitConverters: the temperature conversion, with its real arithmetic.
namespace Xamarin.Essentials
{
    public static class UnitConverters
    {
        public static double CelsiusToFahrenheit(double celsius) => celsius * 9 / 5 + 32;
    }
}
