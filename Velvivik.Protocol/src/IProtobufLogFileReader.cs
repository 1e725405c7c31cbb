/*
 * Declares reading of recorded protobuf log files from a path or open stream: raw records, records
 * with offsets, records or the first one of a message type, and sampled drone positions.
 */
using Google.Protobuf;

namespace Velvivik.Protocol
{
    public interface IProtobufLogFileReader
    {
        IEnumerable<LatLongPosition> ParseDronePositions(string filePath, TimeSpan sampleRate);

        /// <summary>
        /// The new() constraint lets an implementation create empty TMessageType instances to parse
        /// into.
        /// </summary>
        TMessageType ReadFirstOrDefault<TMessageType>(string path) where TMessageType : IMessage, new();

        IEnumerable<TMessageType> ReadRecordsOf<TMessageType>(string path) where TMessageType : IMessage, new();

        IEnumerable<BinlogRecord> ReadRecords(string path);

        IEnumerable<BinlogRecord> ReadRecords(System.IO.Stream inputStream);

        IEnumerable<(BinlogRecord Record, long Offset)> ReadRecordsAndOffset(string path);

        IEnumerable<(BinlogRecord, long)> ReadRecordsAndOffset(System.IO.Stream inputStream);
    }
}
