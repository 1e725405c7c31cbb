/*
 * Reasons the command channel closed; TcpClient raises ConnectionLost when a send or read fails.
 */
namespace Velvivik.App.Models
{
    public enum ConnectionClosedReason
    {
        ConnectionLost,
    }
}
