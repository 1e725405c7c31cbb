/*
 * Short-named ILogger extensions, each mapped to one LogLevel, all writing through Write. Write
 * passes the message as the log state, with a formatter that returns it unchanged. Braces in
 * interpolated text therefore reach the log literally instead of being parsed as placeholders.
 */
using System;
using Microsoft.Extensions.Logging;

namespace Velvivik.App
{
    /// <summary>
    /// The message is written as given, not read as a message template.
    /// </summary>
    public static class LoggerExtensions
    {
        public static void Trace(this ILogger log, string message) => Write(log, LogLevel.Trace, message, null);

        public static void Debug(this ILogger log, string message) => Write(log, LogLevel.Debug, message, null);

        public static void Info(this ILogger log, string message) => Write(log, LogLevel.Information, message, null);

        public static void Warn(this ILogger log, string message) => Write(log, LogLevel.Warning, message, null);

        public static void Error(this ILogger log, string message) => Write(log, LogLevel.Error, message, null);

        public static void ErrorException(this ILogger log, string message, Exception exception) => Write(log, LogLevel.Error, message, exception);

        /// <summary>
        /// The event id is the default, 0, for every message.
        /// </summary>
        static void Write(ILogger log, LogLevel level, string message, Exception exception) =>
            log.Log(level, default, message, exception, (m, _) => m);
    }
}
