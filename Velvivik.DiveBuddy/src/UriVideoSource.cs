using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Velvivik.DiveBuddy
{
    /// <summary>
    /// A video source identified only by its URI string; two instances with the same string compare
    /// and hash as equal.
    /// </summary>
    public class UriVideoSource : VideoSource, IEquatable<UriVideoSource>
    {
        public static readonly BindableProperty UriProperty = BindableProperty.Create("Uri", typeof(string), typeof(UriVideoSource), null);

        public string Uri
        {
            get { return (string)GetValue(UriProperty); }
            set
            {
                // Ordinal comparison, so setting an identical string returns early and raises no
                // change notification.
                if (string.Equals(Uri, value, StringComparison.Ordinal))
                    return;
                SetValue(UriProperty, value);
                OnPropertyChanged(nameof(Uri));
            }
        }

        /// <summary>
        /// Determines whether the specified <see cref="object"/> is equal to the current <see cref="UriVideoSource"/>.
        /// </summary>
        /// <param name="obj">The <see cref="object"/> to compare with the current <see cref="UriVideoSource"/>.</param>
        /// <returns><see langword="true"/> if the specified <see cref="object"/> is equal to the current <see cref="UriVideoSource"/>; otherwise, <see langword="false"/>.</returns>
        public override bool Equals(object obj)
        {
            return Equals(obj as UriVideoSource);
        }

        /// <summary>
        /// Determines whether the specified <see cref="UriVideoSource"/> is equal to the current <see cref="UriVideoSource"/>.
        /// </summary>
        /// <param name="other">The <see cref="UriVideoSource"/> to compare with the current <see cref="UriVideoSource"/>.</param>
        /// <returns><see langword="true"/> if the specified <see cref="UriVideoSource"/> is equal to the current <see cref="UriVideoSource"/>; otherwise, <see langword="false"/>.</returns>
        public bool Equals(UriVideoSource other)
        {
            // Equality rests solely on the Uri string; two sources whose Uri is null are equal.
            return other != null && Uri == other.Uri;
        }

        /// <summary>
        /// Serves as a hash function for a <see cref="UriVideoSource"/> object.
        /// </summary>
        /// <returns>A hash code for this instance that is suitable for use in hashing algorithms and data structures such as a hash table.</returns>
        public override int GetHashCode()
        {
            // Derived from Uri to match Equals; a null Uri hashes without throwing. Since Uri is
            // settable, changing it while the instance sits in a hashed collection makes it
            // unfindable there.
            return EqualityComparer<string>.Default.GetHashCode(Uri);
        }
    }
}
