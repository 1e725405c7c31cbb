namespace Velvivik.App.Protocol
{
    public interface IZeroMqPublisher
    {
    }

    public class ZeroMqPublisher : IZeroMqPublisher
    {
    }

    public interface IZeroMqRpcClient
    {
    }

    public class ZeroMqRpcClient : IZeroMqRpcClient
    {
    }
}
