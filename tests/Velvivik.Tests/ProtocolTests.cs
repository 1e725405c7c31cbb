/*
 * Tests the protocol layer: drone-info JSON feeding the static feature toggles, the
 * length-delimited binlog reader over plain, gzip and cut-short files, endian-aware struct
 * decoding, and the multibeam sonar table. Connect copies the connection order, loading extension
 * data before handing the parsed guest ports to FeatureToggle. FeatureToggle keeps its state
 * statically, so every assertion in the first test reads the drone from the most recent Connect,
 * and the order of steps in that test matters.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.Json;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Velvivik.Protocol;
using Velvivik.Protocol.Protobuf;
using Xunit;
using DroneInfo = Velvivik.Protocol.DroneInfo;

namespace Velvivik.Tests
{
    public class ProtocolTests
    {
        /// <summary>
        /// The raw string uses $$, so {{model}} interpolates while single braces stay literal JSON.
        /// The detach and device arguments are appended to the GUEST_PORT_DETACH_STATUS_ and
        /// GUEST_PORT_DEVICE_ID_ prefixes, and the single device always sits on gp2.
        /// </summary>
        private static DroneInfo ReadDroneInfo(string model, string version, string detach = "ATTACHED", string device = "BLUEPRINT_SUBSEA_OCULUS_M750D") =>
            JsonSerializer.Deserialize<DroneInfo>($$"""
            {
              "model_name": "{{model}}", "sw-version": "{{version}}", "id": "hw-1", "features": ["tilt"],
              "guest_port_info": { "gp2": { "device_list": { "devices": [ { "name": "Oculus",
                "device_id": "GUEST_PORT_DEVICE_ID_{{device}}",
                "detach_status": "GUEST_PORT_DETACH_STATUS_{{detach}}" } ] } } }
            }
            """)!;

        private static void Connect(DroneInfo info)
        {
            // The same call is made alone further down before GuestPortInfo is read, without any
            // toggle update.
            info.LoadExtensionData();
            FeatureToggle.UpdateEnabledFeatures(info.ModelType, info.SoftwareVersion, info.Features, info.GuestPortInfo, info.StorageSettings);
        }

        [Fact]
        public void DroneInfoJsonDrivesFeatureToggles()
        {
            var info = ReadDroneInfo("Velvivik Torpedo", "4.1.0-master");
            Connect(info);
            Assert.Equal("hw-1", info.HardwareId);
            Assert.Equal(DroneModel.VelvivikTorpedo, FeatureToggle.ConnectedModel);
            // The port key gp2 in the JSON comes back as port number 2.
            Assert.Equal(2, info.GuestPortInfo.GetFirstConnectedPort(GuestPortDeviceID.BlueprintSubseaOculusM750D));
            Assert.True(FeatureToggle.IsMultibeamConnected());
            Assert.True(FeatureToggle.IsDeviceConnected(GuestPortNum.Gp2, GuestPortDeviceID.BlueprintSubseaOculusM750D));
            Assert.True(Feature.MultibeamIntegration.IsAvailableInConnectedDrone());
            Assert.True(FeatureToggle.IsAvailableInConnectedDrone(Feature.TiltControl));
            Assert.Equal("Oculus M750d", FeatureToggle.ConnectedMultibeam.DeviceName);
            // Only tilt is listed under features: tilt is on and this sensor is off.
            Assert.False(FeatureToggle.IsAvailableInConnectedDrone(Feature.SENSOR_CYGNUS));

            // The dev branch has its own minimum: 4.0.0 passes there and not on master.
            Connect(ReadDroneInfo("Velvivik Torpedo", "4.0.0-feature-dev"));
            Assert.True(Feature.MultibeamIntegration.IsAvailableInConnectedDrone());
            Connect(ReadDroneInfo("Velvivik Torpedo", "4.0.0-master"));
            Assert.False(Feature.MultibeamIntegration.IsAvailableInConnectedDrone());
            Assert.True(Feature.GuestPortRestart.IsAvailableInConnectedDrone());

            // Too old a version, a branch no pattern knows, and a detached sonar each turn features off.
            Connect(ReadDroneInfo("Velvivik Torpedo", "3.0.0-master"));
            Assert.False(Feature.GuestPortRestart.IsAvailableInConnectedDrone());
            Connect(ReadDroneInfo("Velvivik Torpedo", "9.0.0-feature"));
            Assert.False(Feature.GuestPortRestart.IsAvailableInConnectedDrone());
            Connect(ReadDroneInfo("Velvivik Torpedo", "4.1.0-master", "DETACHED"));
            Assert.False(FeatureToggle.IsMultibeamConnected());
            Assert.False(Feature.MultibeamIntegration.IsAvailableInConnectedDrone());
            // With the sonar detached, ConnectedMultibeam falls back to the default entry.
            Assert.Equal(MultibeamInfo.Default.DeviceId, FeatureToggle.ConnectedMultibeam.DeviceId);

            // A model name the enum does not know gives DroneModel.Unknown.
            Connect(ReadDroneInfo("Submarine 9", "4.1.0-master"));
            Assert.Equal(DroneModel.Unknown, FeatureToggle.ConnectedModel);

            // A device the port rules know, on the wrong port, is named as such and writes back.
            info = ReadDroneInfo("Velvivik Torpedo", "4.1.0-master", device: "JST_RS485");
            info.LoadExtensionData();
            // JST_RS485 is placed on gp2 but is reported as belonging on port 1; serializing then
            // writes the full device-id string back.
            Assert.Equal(1, info.GuestPortInfo.DevicesOnIncompatiblePort.Single().CompatiblePort);
            Assert.Contains("GUEST_PORT_DEVICE_ID_JST_RS485", JsonSerializer.Serialize(info));
        }

        /// <summary>
        /// Each payload is packed into Any and stamped with a monotonic clock of that many seconds
        /// after the epoch. Because records are written length-delimited, they can simply follow
        /// one another in one stream.
        /// </summary>
        private static byte[] WriteBinlog(params (IMessage Payload, double Seconds)[] records)
        {
            var stream = new MemoryStream();
            foreach (var (payload, seconds) in records)
                new BinlogRecord
                {
                    Payload = Any.Pack(payload),
                    ClockMonotonic = Timestamp.FromDateTime(DateTime.UnixEpoch.AddSeconds(seconds)),
                }.WriteDelimitedTo(stream);
            return stream.ToArray();
        }

        private static PositionEstimateTel Position(bool valid, double latitude) => new()
        {
            PositionEstimate = new PositionEstimate { IsValid = valid, GlobalPosition = new LatLongPosition { Latitude = latitude, Longitude = 10 } },
        };

        [Fact]
        public void BinlogReaderReadsPlainGzipAndTruncatedFiles()
        {
            // Five records: four PositionEstimateTel (the one at 2.5 s invalid), one bare
            // LatLongPosition at 2.6 s, and a last position at 2.4 s, out of time order.
            var bytes = WriteBinlog((Position(true, 1), 0.5), (Position(true, 2), 1.2), (Position(false, 3), 2.5),
                (new LatLongPosition { Latitude = 9 }, 2.6), (Position(true, 4), 2.4));
            var reader = new ProtobufLogFileReader();
            var plain = Path.GetTempFileName();
            var gzip = Path.GetTempFileName();
            try
            {
                File.WriteAllBytes(plain, bytes);
                // Disposing the GZipStream writes the gzip trailer before the file is read.
                using (var gz = new GZipStream(File.Create(gzip), CompressionLevel.Fastest))
                    gz.Write(bytes);

                var offsets = reader.ReadRecordsAndOffset(plain).Select(r => r.Offset).ToList();
                Assert.Equal(5, offsets.Count);
                Assert.Equal(0, offsets[0]);
                // ComputeMessageSize includes the length prefix, so the second offset equals the
                // whole first record's size on disk.
                Assert.Equal(CodedOutputStream.ComputeMessageSize(reader.ReadRecords(plain).First()), offsets[1]);
                // A gzip file gives no usable offsets, and each record reports -1.
                Assert.All(reader.ReadRecordsAndOffset(gzip), r => Assert.Equal(-1, r.Item2));
                Assert.True(ProtobufLogFileReader.IsGzip(gzip));

                // All four position records are counted, including the invalid one; the
                // LatLongPosition record is not.
                Assert.Equal(4, reader.ReadRecordsOf<PositionEstimateTel>(gzip).Count());
                Assert.Equal(9, reader.ReadFirstOrDefault<LatLongPosition>(plain).Latitude);
                // Strictly more than 1 s after the last yield: 0.5 s is too early, 2.4 s is 1.2 s after 1.2 s.
                Assert.Equal(new double[] { 2, 4 }, reader.ParseDronePositions(gzip, TimeSpan.FromSeconds(1)).Select(p => p.Latitude));

                // Dropping the last 3 bytes cuts into the final record. The reader returns the
                // four whole ones instead of failing.
                File.WriteAllBytes(plain, bytes[..^3]);
                Assert.Equal(4, reader.ReadRecords(plain).Count());
            }
            finally
            {
                File.Delete(plain);
                File.Delete(gzip);
            }
        }

        /// <summary>
        /// Pack = 1 puts the fields at offsets 0, 4 and 6, matching the 10-byte array with no
        /// padding.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private struct Mixed
        {
            /// <summary>
            /// The test reads bytes 0,0,0,42 here as 42, so the Default setting is decoded
            /// big-endian.
            /// </summary>
            [Endian(Endianness.Default)] public int Big;
            [Endian(Endianness.LittleEndian)] public short Little;
            public float Host;
        }

        [Fact]
        public void BytesToStructSwapsBigEndianFields()
        {
            // Big-endian 42, then little-endian 7 (7,0), then 1.5f in BitConverter's host byte
            // order, which the unmarked field keeps unswapped.
            var bytes = new byte[] { 0, 0, 0, 42, 7, 0 }.Concat(BitConverter.GetBytes(1.5f)).ToArray();
            var value = StructHelper.BytesToStruct<Mixed>(bytes);
            Assert.Equal(42, value.Big);
            Assert.Equal(7, value.Little);
            Assert.Equal(1.5f, value.Host);
        }

        [Fact]
        public void MultibeamInfoLooksUpKnownAndUnknownDevices()
        {
            var known = MultibeamInfo.Sonars[GuestPortDeviceID.BlueprintSubseaOculusM1200D];
            Assert.Equal(MultibeamManufacturer.BlueprintSubsea, known.Manufacturer);
            Assert.Equal("Oculus M1200d", MultibeamInfo.GetDeviceName(GuestPortDeviceID.BlueprintSubseaOculusM1200D));
            // For a device missing from Sonars, the name falls back to the enum member's name.
            Assert.Equal(nameof(GuestPortDeviceID.VelvivikCam), MultibeamInfo.GetDeviceName(GuestPortDeviceID.VelvivikCam));
            Assert.False(MultibeamInfo.Sonars.ContainsKey(GuestPortDeviceID.VelvivikCam));
        }
    }
}
