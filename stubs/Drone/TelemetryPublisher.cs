// Stand-in for the drone's telemetry: protobuf messages over NetMQ in the two frames the app's
// ZeroMqSubscriber reads (topic = message name, then the message), and the struct datagrams over
// UDP that the second-screen app's clients and the pilot app's surface unit client read. While multibeam recording
// is on, the pings sent are written to a binlog under the temp folder's drone/. The Cygnus gauge measures a steel
// plate of changing thickness with the sound velocity last sent to it; one reading in eight finds too few echoes.
// Guest port 2 reports a device connection error for 5 s in every 30 s.
using System;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using NetMQ;
using NetMQ.Sockets;
using Velvivik.App.Protocol;
using Velvivik.Protocol;
using Velvivik.Protocol.Protobuf;
using UdpDroneClient = Velvivik.DiveBuddy.Protocol.UdpDroneClient;

namespace Velvivik.Stubs.Drone
{
    public static class TelemetryPublisher
    {
        const int Beams = 121;
        const int Ranges = 256;

        static readonly object RecordingLock = new();
        static FileStream recording;

        /// <summary>Metres per second, as the app's 'v' command last set it; steel's until then.</summary>
        public static volatile short CygnusSoundVelocity = 5920;

        public static void RecordMultibeam(bool on)
        {
            lock (RecordingLock)
            {
                if (on == (recording != null)) return;
                if (on)
                {
                    var path = Path.Combine(Path.GetTempPath(), "drone", $"multibeam-{DateTime.Now:yyyyMMdd-HHmmss}.binlog");
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    recording = File.Create(path);
                    Program.Log("multibeam", $"recording to {path}");
                    return;
                }
                Program.Log("multibeam", $"recording ended in {recording.Name}");
                recording.Dispose();
                recording = null;
            }
        }

        public static async Task RunAsync(CancellationToken token)
        {
            using var telemetry = new PublisherSocket();
            telemetry.Bind($"tcp://127.0.0.1:{ZeroMqSubscriber.Port}");
            using var multibeam = new PublisherSocket();
            multibeam.Bind($"tcp://127.0.0.1:{ZeroMqMultibeamSubscriber.Port}");
            using var udp = new UdpClient();
            Program.Log("telemetry", $"NetMQ on {ZeroMqSubscriber.Port} and {ZeroMqMultibeamSubscriber.Port}, UDP to {UdpDroneClient.Port} and {UdpWsuClient.Port}");

            var start = DateTime.UtcNow;
            for (var tick = 0; !token.IsCancellationRequested; tick++)
            {
                var t = (DateTime.UtcNow - start).TotalSeconds;
                var depth = (float)(5 + 3 * Math.Sin(t / 10));
                var heading = (float)(t * 10 % 360);
                var tilt = (float)(30 * Math.Sin(t / 5));

                Publish(telemetry, new Depth { Value = depth });
                Publish(telemetry, new Attitude { Yaw = heading, Pitch = (float)(5 * Math.Sin(t / 3)), Roll = (float)(3 * Math.Cos(t / 4)) });
                Publish(telemetry, new TiltAngle { Value = tilt });
                if (tick % 2 == 0)
                {
                    var ping = new MultibeamPingTel { Ping = Ping(tick) };
                    Publish(multibeam, ping);
                    lock (RecordingLock)
                        if (recording != null)
                            new BinlogRecord { Payload = Any.Pack(ping), ClockMonotonic = ping.Ping.FrameGenerationTimestamp }.WriteDelimitedTo(recording);
                }
                if (tick % 150 == 50)
                    Publish(telemetry, new Notification { Type = NotificationType.DepthTargetReached, Level = NotificationLevel.Info });
                if (tick % 150 == 100)
                    Publish(telemetry, new Notification { Type = NotificationType.DvlHighTemperatureDetected, Level = NotificationLevel.Warning });
                if (tick % 10 == 0)
                {
                    // The echo's time of flight through the plate, read as a thickness at the velocity set.
                    var velocity = CygnusSoundVelocity;
                    var thickness = (12.5 + Math.Sin(t / 7)) * velocity / 5920;
                    var valid = tick / 10 % 8 != 7;
                    Publish(telemetry, new ErrorFlags { Gp2DeviceConnection = (int)t % 30 >= 25 });
                    Publish(telemetry, new MissionStatus { State = MissionState.Inactive });
                    Publish(telemetry, new ThicknessGauge { ThicknessMeasurement = (float)thickness, SoundVelocity = (uint)velocity, EchoCount = valid ? 3u : 1u, IsMeasurementValid = valid });
                    Publish(multibeam, new MultibeamDiscoveryTel
                    {
                        Discovery = new MultibeamDiscovery { Enabled = true, DeviceId = GuestPortDeviceID.BlueprintSubseaOculusM750D }
                    });
                    Send(udp, UdpWsuClient.Port, new WsuTelemetryData { BatteryLevel = 80 });
                    Send(udp, UdpDroneClient.Port, new CygnusData { ThicknessMeasurement = thickness, SoundVelocity = velocity, EchoCount = valid ? (byte)3 : (byte)1, ValidMeasurement = valid ? (byte)1 : (byte)0 });
                }
                Send(udp, UdpDroneClient.Port, new TelemetryDataV2
                {
                    Time = (uint)(t * 1000),
                    Depth = (int)(depth * 1000),
                    PoseYaw = heading,
                    TempWater = 120,
                    DiveTime = (short)t,
                    CameraRecordTime = -1,
                    BatteryStateOfChargeRelative = 90,
                });

                try
                {
                    await Task.Delay(100, token);
                }
                catch (OperationCanceledException)
                {
                }
            }
        }

        static void Publish<T>(PublisherSocket socket, T message) where T : IMessage<T>
        {
            socket.SendMoreFrame(message.Descriptor.Name).SendFrame(message.ToByteArray());
        }

        static void Send<T>(UdpClient udp, int port, T data) where T : unmanaged
        {
            var bytes = MemoryMarshal.AsBytes(MemoryMarshal.CreateSpan(ref data, 1)).ToArray();
            udp.Send(bytes, bytes.Length, "127.0.0.1", port);
        }

        /// <summary>
        /// A plain test pattern: brightness rising with range, and bright rings that move outwards.
        /// </summary>
        static MultibeamPing Ping(int tick)
        {
            var data = new byte[Beams * Ranges];
            for (var r = 0; r < Ranges; r++)
                for (var b = 0; b < Beams; b++)
                    data[r * Beams + b] = (byte)((r + tick) % 64 < 6 ? 230 : r / 2);

            var ping = new MultibeamPing
            {
                Range = 10,
                Gain = 1,
                Frequency = 750000,
                SpeedOfSoundUsed = 1500,
                NumberOfRanges = Ranges,
                NumberOfBeams = Beams,
                PingData = ByteString.CopyFrom(data),
                DeviceId = GuestPortDeviceID.BlueprintSubseaOculusM750D,
                FrameGenerationTimestamp = Timestamp.FromDateTime(DateTime.UtcNow),
            };
            ping.Bearings.AddRange(Enumerable.Range(-60, Beams).Select(d => (float)d));
            return ping;
        }
    }
}
