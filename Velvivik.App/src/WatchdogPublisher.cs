/*
 * Runs a once-per-second loop that, while the TCP link is connected, sends a watchdog counter
 * followed by a second message carrying true, then increments the counter. On each pass, connected
 * or not, it asks the drone telemetry to update its connection duration. Errors in a pass are
 * logged and the loop carries on until the token is cancelled, after which the method throws
 * OperationCanceledException.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Velvivik.App.Protocol;
using Velvivik.App.Services;
using Velvivik.Protocol;
using Microsoft.Extensions.Logging;

namespace Velvivik.App
{
    public class WatchdogPublisher
    {
        readonly ITcpClient tcpClient;
        readonly IDroneTelemetry droneTelemetry;
        readonly ILogger<WatchdogPublisher> log;

        public WatchdogPublisher(ITcpClient tcpClient, IDroneTelemetry droneTelemetry, ILogger<WatchdogPublisher> log)
        {
            this.tcpClient = tcpClient;
            this.droneTelemetry = droneTelemetry;
            this.log = log;
        }

        /// <summary>
        /// Constantly sends ever-increasing watchdog messages to the tunnel (tcpClient) as protobuf messages
        /// </summary>
        /// <param name="token">Cancellation token</param>
        /// <returns></returns>
        public async Task PublishWatchdogAsync(CancellationToken token)
        {
            log.Trace("Starting task publishing watchdog");
            // The counter is reset to 0 on reaching short.MaxValue, before sending. Values sent
            // therefore run from 0 through 32766 and then start again at 0.
            short counter = 0;

            while (!token.IsCancellationRequested)
            {
                try
                {
                    if (tcpClient.IsConnected)
                    {
                        if (counter == short.MaxValue)
                        {
                            counter = 0;
                        }

                        await tcpClient.SendAsync('w', counter, false, 'a').ConfigureAwait(false);
                        await tcpClient.SendAsync('p', true, 'P').ConfigureAwait(false);
                        counter++;
                    }

                    droneTelemetry.UpdateConnectionDuration();
                    // Passing the token lets cancellation cut the one-second wait short; the
                    // TaskCanceledException is caught below and the loop condition then ends the
                    // loop.
                    await Task.Delay(TimeSpan.FromSeconds(1), token).ConfigureAwait(false);
                }
                catch (TaskCanceledException)
                {
                    log.Warn("Task canceled");
                }
                catch (OverflowException ox)
                {
                    // cannot send an ever increasing counter, reset timer and start over
                    log.ErrorException("Overflow exception in watchdog. Reseting start time.", ox);
                    counter = 0;
                }
                catch (Exception ex)
                {
                    log.ErrorException("Error publishing watchdog", ex);
                }
            }

            log.Trace("Finishing task publishing watchdog data");
            // The loop exits only once cancellation is requested, so this always throws and the
            // returned task ends canceled.
            token.ThrowIfCancellationRequested();
        }
    }
}
