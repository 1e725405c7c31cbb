/*
 * Abstract base for video sources. Its static factories wrap a string or a Uri in a
 * UriVideoSource, and XAML text reaches them through VideoSourceConverter.
 */
using System;
using Xamarin.Forms;

namespace Velvivik.DiveBuddy
{
    [TypeConverter(typeof(VideoSourceConverter))]
    public abstract class VideoSource : Element
    {
        public static UriVideoSource FromUri(string uri)
        {
            return new UriVideoSource { Uri = uri };
        }

        public static UriVideoSource FromUri(Uri uri)
        {
            // Stores the absolute string form; reading AbsoluteUri on a relative Uri throws.
            return new UriVideoSource { Uri = uri.AbsoluteUri };
        }
    }
}
