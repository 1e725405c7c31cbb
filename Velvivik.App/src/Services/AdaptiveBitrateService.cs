using System.Threading.Tasks;

namespace Velvivik.App.Services
{
    /// <summary>
    /// Named by the dive screen only; the code says nothing of what it counts or what the Wi-Fi
    /// band changes, so it does nothing.
    /// </summary>
    public class AdaptiveBitrateService : IAdaptiveBitrateService
    {
        public void ResetCounter()
        {
        }

        public Task CheckWiFiFrequency() => Task.CompletedTask;
    }
}
