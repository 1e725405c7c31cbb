/*
 * Runs a polling loop that, while the TCP link reports connected, reads the current motion
 * snapshot from the input controller and sends it, plus a gripper snapshot when the connected
 * drone supports that feature. It then waits 25 ms before the next pass. When disconnected it
 * first sleeps an extra second. Exceptions inside a pass are logged and the loop continues; only
 * the token ends it, after which the method throws OperationCanceledException.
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
    public class MotionDataPublisher
    {
        readonly ITcpClient tcpClient;
        readonly IInputController gameController;
        readonly ILogger<MotionDataPublisher> log;

        public MotionDataPublisher(ITcpClient tcpClient, IInputController gameController, ILogger<MotionDataPublisher> log)
        {
            this.tcpClient = tcpClient;
            this.gameController = gameController;
            this.log = log;

            // A null controller is only logged rather than rejected, so construction still
            // succeeds.
            if (gameController == null)
            {
                log.Warn("gameController constructor parameter is null!");
            }
        }

        /// <summary>
        /// Constantly sends motion data to the tunnel (tcpClient) as protobuf messages
        /// </summary>
        /// <param name="token">Cancellation token</param>
        /// <returns></returns>
        public async Task PublishMotionDataAsync(CancellationToken token)
        {
            log.Trace("Starting task publishing motion data");

            while (!token.IsCancellationRequested)
            {
                try
                {
                    if (tcpClient.IsConnected)
                    {
                        MotionDataTilt currentGameControllerInput = gameController.GetMotionDataSnapshot();
                        await tcpClient.SendAsync('J', currentGameControllerInput, false, 'a').ConfigureAwait(false);

                        if (FeatureToggle.IsAvailableInConnectedDrone(Feature.EnableDroneDashboardGripState))
                        {
                            await tcpClient.SendAsync('G', gameController.GetGripperDataSnapshot(), false, 'a').ConfigureAwait(false);
                        }
                    }
                    else
                    {
                        // This wait does not take the token, so while disconnected, cancellation
                        // can take up to about a second longer to be noticed.
                        await Task.Delay(TimeSpan.FromSeconds(1)).ConfigureAwait(false);
                    }

                    // Passing the token lets cancellation interrupt this wait; the resulting
                    // TaskCanceledException is caught below and the while condition then ends the
                    // loop.
                    await Task.Delay(TimeSpan.FromMilliseconds(25), token).ConfigureAwait(false);
                }
                catch (TaskCanceledException)
                {
                    log.Trace("Task canceled");
                }
                catch (Exception ex)
                {
                    log.ErrorException("Error publishing motion data", ex);
                }
            }

            log.Trace("Finishing task publishing motion data");
            // The loop exits only once cancellation is requested, so this always throws and the
            // returned task ends canceled rather than completed.
            token.ThrowIfCancellationRequested();
        }
    }
}
