namespace Velvivik.App.Protocol
{
    /// <summary>
    /// The Wi-Fi surface unit's UDP client; it runs between Start and Stop.
    /// </summary>
    public interface IUdpWsuClient
    {
        void Start();

        void Stop();
    }

    public class UdpWsuClient : IUdpWsuClient
    {
        public void Start()
        {
        }

        public void Stop()
        {
        }
    }
}
