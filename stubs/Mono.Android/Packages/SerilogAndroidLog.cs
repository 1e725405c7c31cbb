// Stands in for Serilog.Sinks.Xamarin: the Android log sink writes each event to the host's output.
using System.IO;
using Android.Runtime;
using Serilog.Configuration;
using Serilog.Core;
using Serilog.Events;
using Serilog.Formatting.Display;

namespace Serilog
{
    public static class AndroidLoggerConfigurationExtensions
    {
        public static LoggerConfiguration AndroidLog(this LoggerSinkConfiguration sinkConfiguration,
            LogEventLevel restrictedToMinimumLevel = LevelAlias.Minimum,
            string outputTemplate = "[{Level}] {Message:l{NewLine:l}{Exception:l}")
        {
            return sinkConfiguration.Sink(new AndroidLogSink(new MessageTemplateTextFormatter(outputTemplate)), restrictedToMinimumLevel);
        }

        private sealed class AndroidLogSink : ILogEventSink
        {
            private readonly MessageTemplateTextFormatter formatter;
            public AndroidLogSink(MessageTemplateTextFormatter formatter) { this.formatter = formatter; }

            public void Emit(LogEvent logEvent)
            {
                using var writer = new StringWriter();
                formatter.Format(logEvent, writer);
                // Each event becomes one trimmed host output line whatever its level; the
                // library's sink writes to Android's log at a priority set by the level.
                AndroidHostRuntime.WriteLine(writer.ToString().TrimEnd());
            }
        }
    }
}

namespace Serilog.Sinks.Xamarin
{
    internal static class Namespace { }
}
