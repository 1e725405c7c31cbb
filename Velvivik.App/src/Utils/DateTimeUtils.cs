using System;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;

namespace Velvivik.App.Utils
{
    public static class DateTimeUtils
    {
        private static readonly Regex MediaTimestampRegex = new Regex(@"(\d{8})[_-]?(\d{6})");

        /// <summary>
        /// Reads the first date and time stamped in a media file's name, yyyyMMdd then HHmmss,
        /// optionally joined by '_' or '-': "dive_20240131_142501.mp4" gives 2024-01-31 14:25:01.
        /// </summary>
        public static (bool, DateTime) TryParseFromMediaFilename(string path)
        {
            var match = MediaTimestampRegex.Match(Path.GetFileName(path ?? string.Empty));
            var found = DateTime.TryParseExact(match.Groups[1].Value + match.Groups[2].Value, "yyyyMMddHHmmss",
                CultureInfo.InvariantCulture, DateTimeStyles.None, out var timestamp);
            return (match.Success && found, timestamp);
        }
    }
}
