/*
 * Adapts the ILog interface to Serilog's static Log, forwarding each message to a Serilog level.
 */
using Velvivik.Protocol;

namespace Velvivik.DiveBuddy.Utils {
    public class SerilogWrapper : ILog {
        public void Info(string message) {
            Serilog.Log.Information(message);
        }

        public void Debug(string message) {
            Serilog.Log.Debug(message);
        }

        /// <summary>
        /// Trace messages are written at Serilog's Debug level, so Debug's level filtering also
        /// controls whether they appear.
        /// </summary>
        public void Trace(string message) {
            Serilog.Log.Debug(message);
        }

        public void Warn(string message) {
            Serilog.Log.Warning(message);
        }

        public void ErrorException(string message, System.Exception ex) {
            Serilog.Log.Error(ex, message);
        }
    }
}
