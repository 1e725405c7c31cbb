/*
 * Formats dates and times as strings in the current culture. The choice between a 24-hour and a
 * 12-hour clock comes from the Android setting, read through the current top activity. Without an
 * activity, or if reading that setting throws, times fall back to the 24-hour format.
 */
using System;
using Android.Text.Format;
using Velvivik.App.Services;
using MvvmCross.Platforms.Android;

namespace Velvivik.App.Droid.Services
{
    public class DateTimeFormatter : IDateTimeFormatter
    {
        private const string TimeFormat24H = "HH:mm"; // Example: 21:00
        private const string TimeFormat12H = "hh:mm tt"; // Example: 09:00 PM
        /// <summary>
        /// "d" and "D" are the .NET standard short and long date patterns, so order and separators
        /// follow the current culture.
        /// </summary>
        private const string DateFormatShort = "d"; // Example: 17/06/2021
        private const string DateFormatFull = "D"; // Example: 17 June 2021

        private readonly IMvxAndroidCurrentTopActivity currentTopActivity;

        public DateTimeFormatter(IMvxAndroidCurrentTopActivity currentTopActivity)
        {
            this.currentTopActivity = currentTopActivity;
        }

        public string FormatFullDate(DateTime date)
        {
            return date.ToString(DateFormatFull);
        }

        public string FormatShortDate(DateTime date)
        {
            return date.ToString(DateFormatShort);
        }

        public string FormatTime(DateTime dateTime)
        {
            try
            {
                // Is24HourFormat needs a context, so with no top activity the 24-hour format is
                // used.
                if (currentTopActivity.Activity is null)
                {
                    return dateTime.ToString(TimeFormat24H);
                }
                var is24HourFormat = DateFormat.Is24HourFormat(currentTopActivity.Activity);
                return is24HourFormat ? dateTime.ToString(TimeFormat24H) : dateTime.ToString(TimeFormat12H);
            }
            catch (Exception)
            {
                // A failure in the Android call falls back to the 24-hour format instead of
                // propagating.
                return dateTime.ToString(TimeFormat24H);
            }
        }

        /// <summary>
        /// Uses the same clock choice and fallbacks as FormatTime, joined after the short date.
        /// </summary>
        public string FormatDateTime(DateTime dateTime)
        {
            try
            {
                if (currentTopActivity.Activity is null)
                {
                    return FormatDateTime(dateTime, DateFormatShort, TimeFormat24H);
                }
                var is24HourFormat = DateFormat.Is24HourFormat(currentTopActivity.Activity);
                var timeFormat = is24HourFormat ? TimeFormat24H : TimeFormat12H;
                return FormatDateTime(dateTime, DateFormatShort, timeFormat);
            }
            catch (Exception)
            {
                return FormatDateTime(dateTime, DateFormatShort, TimeFormat24H);
            }
        }

        private static string FormatDateTime(DateTime dateTime, string dateFormat, string timeFormat)
        {
            // Example: a short date of 17/06/2021 and a time of 21:00 give "17/06/2021, 21:00".
            return $"{dateTime.ToString(dateFormat)}, {dateTime.ToString(timeFormat)}";
        }
    }
}
