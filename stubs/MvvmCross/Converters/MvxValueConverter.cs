// Stand-in for MvvmCross (MvvmCross.Converters): converter bases; a direction not overridden throws
// NotImplementedException, which the binding turns into "no value".
using System;
using System.Globalization;

namespace MvvmCross.Converters
{
    public abstract class MvxValueConverter : IMvxValueConverter
    {
        /// <summary>
        /// This stub throws NotImplementedException, whereas MvvmCross's base Convert returns
        /// MvxBindingConstant.UnsetValue.
        /// </summary>
        public virtual object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => throw new NotImplementedException();

        public virtual object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            => throw new NotImplementedException();
    }

    public abstract class MvxValueConverter<TFrom, TTo> : IMvxValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => Convert(value == null ? default : (TFrom)value, targetType, parameter, culture);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            => ConvertBack(value == null ? default : (TTo)value, targetType, parameter, culture);

        protected virtual TTo Convert(TFrom value, Type targetType, object parameter, CultureInfo culture)
            => throw new NotImplementedException();

        protected virtual TFrom ConvertBack(TTo value, Type targetType, object parameter, CultureInfo culture)
            => throw new NotImplementedException();
    }
}
