/*
 * Pairs of interfaces and classes for nine services, all of them without members. Resolving any of
 * these services yields an object that exposes nothing and does nothing.
 */
namespace Velvivik.App.Services
{
    public interface IPingService
    {
    }

    public class PingService : IPingService
    {
    }

    public interface IMediaPreviewService
    {
    }

    public class MediaPreviewService : IMediaPreviewService
    {
    }

    public interface ISupportedDeviceService
    {
    }

    public class SupportedDeviceService : ISupportedDeviceService
    {
    }

    public interface IImageService
    {
    }

    public class ImageService : IImageService
    {
    }

    public interface IDiveLogService
    {
    }

    public class DiveLogService : IDiveLogService
    {
    }

    /// <summary>
    /// This is a separate type from IUdpWsuClient, which does the actual UDP telemetry receiving.
    /// </summary>
    public interface IWsuClient
    {
    }

    public class WsuClient : IWsuClient
    {
    }

    public interface IWsuTelemetry
    {
    }

    public class WsuTelemetry : IWsuTelemetry
    {
    }

    public interface IGeolocationLoggerService
    {
    }

    public class GeolocationLoggerService : IGeolocationLoggerService
    {
    }

    public interface ITakPublisher
    {
    }

    public class TakPublisher : ITakPublisher
    {
    }
}
