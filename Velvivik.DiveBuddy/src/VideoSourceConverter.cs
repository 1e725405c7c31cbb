/*
 * Turns XAML attribute text into a UriVideoSource through VideoSource.FromUri. Null, empty or
 * whitespace-only text throws instead of yielding a source.
 */
using System;
using Xamarin.Forms;

namespace Velvivik.DiveBuddy
{
    public class VideoSourceConverter : TypeConverter
    {
        public override object ConvertFromInvariantString(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
                throw new InvalidOperationException("Cannot convert null or whitespace to VideoSource");
            return VideoSource.FromUri(value);
        }
    }
}
