/*
 * Declares a logger with four message levels and an error call that also carries an exception.
 */
namespace Velvivik.Protocol
{
    public interface ILog
    {
        void Info(string message);

        void Debug(string message);

        void Trace(string message);

        void Warn(string message);

        void ErrorException(string message, Exception ex);
    }
}
