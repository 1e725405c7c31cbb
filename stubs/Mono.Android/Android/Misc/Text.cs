// Stands in for Android.Text: spannable strings with their spans, input types and the 24-hour clock setting.
using System;
using System.Collections.Generic;

namespace Java.Lang
{
    public interface ICharSequence { }
}

namespace Android.Text
{
    [Flags]
    public enum SpanTypes { InclusiveExclusive = 17, ExclusiveExclusive = 33 }

    [Flags]
    public enum InputTypes
    {
        Null = 0, ClassText = 1, ClassNumber = 2, ClassPhone = 3, ClassDatetime = 4, TextVariationNormal = 0,
        TextVariationUri = 0x10, TextVariationEmailAddress = 0x20, TextVariationLongMessage = 0x50, TextVariationPassword = 0x80,
        TextFlagNoSuggestions = 0x80000
    }

    public class SpannableString : Java.Lang.Object, Java.Lang.ICharSequence
    {
        private readonly string text;
        public SpannableString(string text) { this.text = text; }
        public List<(object What, int Start, int End)> Spans { get; } = new();

        /// <summary>
        /// The flags are ignored, and every bad range throws IndexOutOfRangeException with this one
        /// message; Android throws IndexOutOfBoundsException with a message naming the check that
        /// failed.
        /// </summary>
        public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags)
        {
            if (start < 0 || end > text.Length || start > end) throw new IndexOutOfRangeException($"setSpan ({start} ... {end}) ends beyond length {text.Length}");
            Spans.Add((what, start, end));
        }

        public int Length() => text.Length;

        public override string ToString() => text;
    }
}

namespace Android.Text.Style
{
    public class RelativeSizeSpan : Java.Lang.Object
    {
        public RelativeSizeSpan(float proportion) { SizeChange = proportion; }
        public float SizeChange { get; }
    }
}

namespace Android.Text.Format
{
    public static class DateFormat
    {
        /// <summary>Follows the current culture's short time pattern.</summary>
        public static bool Is24HourFormat(Android.Content.Context context) =>
            !System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern.Contains('t');
    }
}
