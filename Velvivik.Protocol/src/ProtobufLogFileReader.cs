using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Velvivik.Protocol.Protobuf;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace Velvivik.Protocol;

///<summary>
/// Utility methods for reading log files containing Protobuf log records
///</summary>
public class ProtobufLogFileReader : IProtobufLogFileReader
{
	/// <summary>
	/// The two magic bytes that start every GZip stream.
	/// </summary>
	private static readonly byte[] GZipHeaderBytes = [0x1f, 0x8b];

	/// <summary>
	/// Parses a log file and acquires a list of all valid positions from GNSS
	/// Positions are sampled, so that the time between each position is more than <paramref
	/// name="sampleRate"/>
	/// </summary>
	/// <param name="filePath">The log file to parse</param>
	/// <returns>A list of positions</returns>
	public IEnumerable<LatLongPosition> ParseDronePositions(string filePath, TimeSpan sampleRate)
	{
		// Starts at a zero timestamp, so the first valid position is only yielded once its
		// monotonic clock exceeds sampleRate.
		var lastSample = new Timestamp();
		foreach (var record in ReadRecords(filePath))
		{
			if (!record.Payload.Is(PositionEstimateTel.Descriptor))
				continue;

			var estimate = record.Payload.Unpack<PositionEstimateTel>();
			// Needs a strictly greater gap. With sampleRate 1s and positions at 0.5s, 1.2s, 1.8s
			// and 2.3s, only 1.2s and 2.3s are yielded.
			if (!estimate.IsValidPosition() ||
				(record.ClockMonotonic - lastSample).ToTimeSpan() <= sampleRate)
				continue;

			// Keeps a copy rather than a reference into the record's message.
			lastSample = record.ClockMonotonic.Clone();
			yield return estimate.PositionEstimate.GlobalPosition;
		}
	}

	/// <summary>
	/// Stops reading at the first match. Returns default when no record matches.
	/// </summary>
	public TMessageType ReadFirstOrDefault<TMessageType>(string path)
		where TMessageType : IMessage, new() => ReadRecordsOf<TMessageType>(path).FirstOrDefault();

	/// <summary>
	/// The instance exists only to supply the message Descriptor. The query is lazy, so nothing is
	/// read until it is enumerated.
	/// </summary>
	public IEnumerable<TMessageType> ReadRecordsOf<TMessageType>(string path)
		where TMessageType : IMessage, new()
	{
		var targetMessage = new TMessageType();

		return
			from record in ReadRecords(path)
			where record.Payload.Is(targetMessage.Descriptor)
			select record.Payload.Unpack<TMessageType>();
	}

	/// <summary>
	/// The file is opened at call time, before enumeration starts. It is closed when the enumerator
	/// finishes or is disposed.
	/// </summary>
	public IEnumerable<BinlogRecord> ReadRecords(string path) =>
		ReadRecords(File.OpenRead(path));

	public IEnumerable<BinlogRecord> ReadRecords(Stream inputStream)
	{
		// Only need the records here
		foreach (var (record, _) in ReadRecordsAndOffset(inputStream))
			yield return record;
	}

	/// <summary> Reads the records of a binlog file together with their offsets. </summary>
	/// <param name="path"> Path to binlog file.</param>
	/// <returns>
	/// List of 2-tuples with the second item being the offset of the record in the
	/// corresponding log file, or -1 when the file is GZip compressed
	/// </returns>
	public IEnumerable<(BinlogRecord Record, long Offset)> ReadRecordsAndOffset(string path) =>
		ReadRecordsAndOffset(File.OpenRead(path));

	/// <summary>
	/// The stream must be seekable, because IsGzip throws otherwise. Reading stops quietly at the
	/// first record that fails to parse, so a truncated file yields every record before the damage.
	/// </summary>
	public IEnumerable<(BinlogRecord, long)> ReadRecordsAndOffset(Stream inputStream)
	{
		var (stream, gzip) = CreateInputStream(inputStream);
		using (stream)
		{
			// IsAtEnd may refill its buffer and throw on a damaged stream, which is treated as the
			// end.
			while (!SafeIsAtEnd(stream))
			{
				// GZip streams can't offset and instead return -1
				var offset = (long) -1;
				var r = new BinlogRecord();
				try
				{
					// The offset marks the start of the record's length prefix. It counts bytes
					// from where the stream stood when reading began.
					if (!gzip)
						offset = stream.Position;

					stream.ReadMessage(r);
				}
				catch (Exception)
				{
					break;
				}

				// yield return cannot appear in a try that has a catch, so the record is yielded
				// here.
				yield return (r, offset);
			}
		}
	}

	private static bool SafeIsAtEnd(CodedInputStream stream)
	{
		try
		{
			return stream.IsAtEnd;
		}
		catch
		{
			return true;
		}
	}

	private static (CodedInputStream Stream, bool Gzip) CreateInputStream(Stream fileStream)
	{
		if (!IsGzip(fileStream))
			return (new CodedInputStream(fileStream), false);

		Stream gzipped = new GZipStream(fileStream, CompressionMode.Decompress);
		return (new CodedInputStream(gzipped), true);
	}

	public static bool IsGzip(string path)
	{
		using var inputStream = File.OpenRead(path);
		return IsGzip(inputStream);
	}

	/// <summary>
	/// The caller's position is restored afterwards. A stream shorter than two bytes is reported as
	/// not GZip.
	/// </summary>
	private static bool IsGzip(Stream stream)
	{
		if (!stream.CanSeek)
			throw new ArgumentException("Can only test seekable streams for GZip", nameof(stream));

		var oldPosition = stream.Position;
		var start = new byte[2];

		stream.Position = 0;
		var read = stream.Read(start, 0, 2);
		stream.Position = oldPosition;

		return (read == 2) && (GZipHeaderBytes.SequenceEqual(start));
	}
}
