/*
 * Converts GuestPortError to and from the upper-case "GUEST_PORT_ERROR_*" JSON strings.
 * EnumStringMap is built by inverting StringEnumMap, so both directions stay in step when an entry
 * is added.
 */
using System.Text.Json.Serialization;
using System.Text.Json;

namespace Velvivik.Protocol
{
    public class GuestPortErrorJsonConverter : JsonConverter<GuestPortError>
    {
        private static readonly Dictionary<string, GuestPortError> StringEnumMap = new()
        {
            { "GUEST_PORT_ERROR_UNSPECIFIED", GuestPortError.Unspecified },
            { "GUEST_PORT_ERROR_NOT_CONNECTED", GuestPortError.NotConnected },
            { "GUEST_PORT_ERROR_READ_ERROR", GuestPortError.ReadError },
            { "GUEST_PORT_ERROR_NOT_FLASHED", GuestPortError.NotFlashed },
            { "GUEST_PORT_ERROR_CRC_ERROR", GuestPortError.CrcError },
            { "GUEST_PORT_ERROR_PARSE_ERROR", GuestPortError.ParseError }
        };

        private static readonly Dictionary<GuestPortError, string> EnumStringMap = StringEnumMap.ToDictionary(
            kv => kv.Value,
            kv => kv.Key);

        public override GuestPortError Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            // GetString throws if the token is neither a string nor null. Null, empty and
            // unrecognized names all read as Unspecified.
            var val = reader.GetString();
            if(!string.IsNullOrEmpty(val) && StringEnumMap.ContainsKey(val))
            {
                return StringEnumMap[val];
            }

            return GuestPortError.Unspecified;
        }

        public override void Write(Utf8JsonWriter writer, GuestPortError value, JsonSerializerOptions options)
        {
            // A value with no entry in the map makes the indexer throw KeyNotFoundException.
            writer.WriteStringValue(EnumStringMap[value]);
        }
    }
}
