namespace Velvivik.App.Protocol
{
    public interface IZeroMqPublisher
    {
    }

    public class ZeroMqPublisher : IZeroMqPublisher
    {
    }

    /// <summary>
    /// T is the subscriber's own type, so each subscriber is registered under its own key.
    /// </summary>
    public interface IZeroMqSubscriber<T>
    {
    }

    public class ZeroMqSubscriber : IZeroMqSubscriber<ZeroMqSubscriber>
    {
    }

    public class ZeroMqMultibeamSubscriber : IZeroMqSubscriber<ZeroMqMultibeamSubscriber>
    {
    }

    public interface IZeroMqRpcClient
    {
    }

    public class ZeroMqRpcClient : IZeroMqRpcClient
    {
    }
}
