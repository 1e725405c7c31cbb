/*
 * Declares an analytics service that callers start and stop without arguments.
 */
namespace Velvivik.App.Services
{
    public interface IDroneAnalyticsService
    {
        void Start();
        void Stop();
    }
}
