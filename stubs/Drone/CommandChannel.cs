// Stand-in for the drone's TCP command channel (see Velvivik.App.Protocol.TcpClient): a command
// character, then the struct's bytes; acknowledged commands are answered with one character.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using Velvivik.App.Protocol;
using Velvivik.Protocol;

namespace Velvivik.Stubs.Drone
{
    public static class CommandChannel
    {
        record Command(int PayloadSize, char? Ack, Func<byte[], string> Describe);

        /// <summary>
        /// Commands are only decoded and logged, so motion, gripper and watchdog input drive
        /// nothing, unlike on a drone; the Cygnus sound velocity is only kept for the telemetry
        /// publisher to send back.
        /// </summary>
        static readonly Dictionary<char, Command> Commands = new()
        {
            ['w'] = new(sizeof(short), null, p => $"watchdog counter {BitConverter.ToInt16(p)}"),
            ['p'] = new(0, 'P', _ => "ping, answered 'P'"),
            ['J'] = new(Unsafe.SizeOf<MotionDataTilt>(), null, p => Describe(MemoryMarshal.Read<MotionDataTilt>(p))),
            ['G'] = new(Unsafe.SizeOf<GripperData>(), null, p =>
            {
                var g = MemoryMarshal.Read<GripperData>(p);
                return $"gripper grip={g.GrippingVelocity:0.00} rotate={g.RotationalVelocity:0.00}";
            }),
            [DroneClient.RestartGuestPortsCommand] = new(0, 'a', _ => "restart guest ports, answered 'a'"),
            [DroneClient.CygnusSoundVelocityCommand] = new(sizeof(short), 'a', p =>
            {
                TelemetryPublisher.CygnusSoundVelocity = BitConverter.ToInt16(p);
                return $"Cygnus sound velocity {TelemetryPublisher.CygnusSoundVelocity} m/s, answered 'a'";
            }),
        };

        public static Task RunAsync(CancellationToken token) => Program.AcceptAsync(Velvivik.App.Protocol.TcpClient.Port, ServeAsync, token);

        static async Task ServeAsync(System.Net.Sockets.TcpClient client, CancellationToken token)
        {
            using (client)
            {
                var stream = client.GetStream();
                Program.Log("tcp", $"connection from {client.Client.RemoteEndPoint}");
                try
                {
                    var commandByte = new byte[1];
                    while (await stream.ReadAsync(commandByte, token) == 1)
                    {
                        var name = (char)commandByte[0];
                        if (!Commands.TryGetValue(name, out var command))
                        {
                            Program.Log("tcp", $"unknown command '{name}', closing");
                            break;
                        }
                        var payload = new byte[command.PayloadSize];
                        await stream.ReadExactlyAsync(payload, token);
                        Program.Log("tcp", $"'{name}' {command.Describe(payload)}");
                        if (command.Ack is char ack)
                            await stream.WriteAsync(new[] { (byte)ack }, token);
                    }
                }
                catch (Exception e) when (e is IOException || e is OperationCanceledException)
                {
                }
                Program.Log("tcp", "connection closed");
            }
        }

        static string Describe(MotionDataTilt m) =>
            $"motion surge={m.SurgeMotionInput:0.00} sway={m.SwayMotionInput:0.00} heave={m.HeaveMotionInput:0.00} yaw={m.YawMotionInput:0.00} " +
            $"slow={m.SlowInput:0.00} boost={m.BoostInput:0.00} tilt={m.TiltInput:0.00} pitch={m.PitchMotionInput:0.00} roll={m.RollMotionInput:0.00}";
    }
}
