/*
 * Round-trip tests of the generated protobuf code: a telemetry message packed in Any inside a
 * BinlogRecord, every message and enum in the three generated files, and RecordState with each
 * StorageLocation.
 */
using System.Linq;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Google.Protobuf.WellKnownTypes;
using Velvivik.Protocol.Protobuf;
using Xunit;

namespace Velvivik.Tests
{
    public class ProtobufTests
    {
        [Fact]
        public void BinlogRecordCarriesPositionEstimateTelInAny()
        {
            var tel = new PositionEstimateTel
            {
                PositionEstimate = new PositionEstimate
                {
                    Northing = 1.5f, IsValid = true,
                    GlobalPosition = new LatLongPosition { Latitude = 63.4, Longitude = 10.4 },
                },
            };
            var record = new BinlogRecord { Payload = Any.Pack(tel), ClockMonotonic = Timestamp.FromDateTime(new System.DateTime(2024, 1, 1, 0, 0, 0, System.DateTimeKind.Utc)) };

            // Serialises the record and parses it back, so the checks below run on parsed data.
            var read = BinlogRecord.Parser.ParseFrom(record.ToByteArray());

            Assert.True(read.Payload.Is(PositionEstimateTel.Descriptor));
            // Any.Is compares the stored type URL, so the inner PositionEstimate type does not
            // match.
            Assert.False(read.Payload.Is(PositionEstimate.Descriptor));
            Assert.Equal(tel, read.Payload.Unpack<PositionEstimateTel>());
            Assert.Equal(record.ClockMonotonic, read.ClockMonotonic);
            // The wrapper's Any type URL is in the same proto package as the drone's messages.
            Assert.Equal(MessageFormatsReflection.Descriptor.Package, PositionEstimateTel.Descriptor.File.Package);
        }

        [Fact]
        public void DescriptorsLoadAndBindEveryMessageAndEnum()
        {
            var files = new[] { MessageFormatsReflection.Descriptor, MissionPlanningReflection.Descriptor, TelemetryReflection.Descriptor };
            // These counts cover top-level types only; nested messages are reached through
            // Flatten.
            Assert.Equal(new[] { 83, 17, 3 }, files.Select(f => f.MessageTypes.Count));
            Assert.Equal(new[] { 25, 6, 0 }, files.Select(f => f.EnumTypes.Count));

            foreach (var message in files.SelectMany(f => f.MessageTypes).SelectMany(Flatten))
            {
                // Each class's own Descriptor index must point back at the descriptor it is bound to.
                Assert.Same(message, message.ClrType.GetProperty("Descriptor").GetValue(null));
                // A message with every field at its default writes nothing.
                var empty = ((IMessage)System.Activator.CreateInstance(message.ClrType)).ToByteArray();
                Assert.Empty(empty);
                // Parsing zero bytes yields a default instance of the same message type.
                Assert.Same(message, message.Parser.ParseFrom(empty).Descriptor);
            }
            Assert.All(files.SelectMany(f => f.EnumTypes), e => Assert.NotNull(e.ClrType));
        }

        [Fact]
        public void RecordStateKeepsEachStorageLocation()
        {
            // Unspecified is the zero value, which proto3 does not write, but the round trip must
            // still compare equal.
            foreach (var location in new[] { StorageLocation.Unspecified, StorageLocation.Internal, StorageLocation.Removable })
            {
                var state = new RecordState { MultibeamIsRecording = true, StorageLocation = location };
                Assert.Equal(state, RecordState.Parser.ParseFrom(state.ToByteArray()));
            }
        }

        /// <summary>
        /// Pre-order walk: each message comes before its nested types, recursing to any depth.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<MessageDescriptor> Flatten(MessageDescriptor d)
            => new[] { d }.Concat(d.NestedTypes.SelectMany(Flatten));
    }
}
