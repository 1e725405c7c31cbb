// Stand-in for MvvmCross (MvvmCross.Binding): makes a source value fit the target's type (string, enum, number).
using System;
using System.Globalization;

namespace MvvmCross.Binding
{
    public static class MvxValueHelpers
    {
        public static object MakeSafe(object value, Type targetType)
        {
            // A null value stays null in this stub even when the target is a value type, whereas
            // MvvmCross gives that type's default value.
            if (value == null || targetType == null || targetType.IsInstanceOfType(value))
                return value;
            var type = Nullable.GetUnderlyingType(targetType) ?? targetType;
            if (type == typeof(string))
                return Convert.ToString(value, CultureInfo.CurrentUICulture);
            if (type.IsEnum)
                return value is string text ? Enum.Parse(type, text, true) : Enum.ToObject(type, value);
            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(type))
                return Convert.ChangeType(value, type, CultureInfo.CurrentUICulture);
            return value;
        }
    }
}
