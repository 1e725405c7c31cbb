using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using MvvmCross.Binding.Bindings.SourceSteps;
using MvvmCross.Binding.Combiners;

namespace Velvivik.App.Converters
{
    /// <summary>
    /// NullableFormat(format, a, b...) formats the values into the first step's format string; a
    /// null value yields an empty text instead.
    /// </summary>
    public class NullableFormatValueCombiner : MvxValueCombiner
    {
        public override bool TryGetValue(IEnumerable<IMvxSourceStep> steps, out object value)
        {
            var values = steps.Select(step => step.GetValue()).ToList();
            if (values.Count == 0 || values[0] is not string format)
            {
                value = null;
                return false;
            }

            var arguments = values.Skip(1).ToArray();
            value = arguments.Any(argument => argument == null)
                ? string.Empty
                : string.Format(CultureInfo.CurrentCulture, format, arguments);
            return true;
        }
    }
}
