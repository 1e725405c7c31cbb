using System.Text.Json;
using System.Text.Json.Serialization;
using Google.Protobuf;

namespace Velvivik.Protocol.Converters
{
    /// <summary>
    /// Reads the drone's "features" as a JSON array of names or as one comma-separated string.
    /// </summary>
    public class DroneFeaturesJsonConverter : JsonConverter<string[]>
    {
        public override string[] Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            if (reader.TokenType == JsonTokenType.String)
                return reader.GetString()!.Split(',', StringSplitOptions.TrimEntries | StringSplitOptions.RemoveEmptyEntries);

            using var document = JsonDocument.ParseValue(ref reader);
            return document.RootElement.EnumerateArray().Select(e => e.GetString()!).ToArray();
        }

        public override void Write(Utf8JsonWriter writer, string[] value, JsonSerializerOptions options)
        {
            writer.WriteStartArray();
            foreach (var feature in value)
                writer.WriteStringValue(feature);
            writer.WriteEndArray();
        }
    }

    /// <summary>
    /// A version is the drone's version tag string, e.g. "4.2.40-master".
    /// </summary>
    public class VersionInfoJsonConverter : JsonConverter<VersionInfo>
    {
        public override VersionInfo Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) =>
            VersionInfo.Parse(reader.GetString()!);

        public override void Write(Utf8JsonWriter writer, VersionInfo value, JsonSerializerOptions options) =>
            writer.WriteStringValue(value.ToString());
    }

    /// <summary>
    /// The settings object is the protobuf message in its JSON form; fields it does not know are skipped.
    /// </summary>
    public class PersistentStorageSettingsJsonConverter : JsonConverter<PersistentStorageSettings>
    {
        private static readonly JsonParser Parser = new JsonParser(JsonParser.Settings.Default.WithIgnoreUnknownFields(true));

        public override PersistentStorageSettings Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            using var document = JsonDocument.ParseValue(ref reader);
            return Parser.Parse<PersistentStorageSettings>(document.RootElement.GetRawText());
        }

        public override void Write(Utf8JsonWriter writer, PersistentStorageSettings value, JsonSerializerOptions options) =>
            writer.WriteRawValue(JsonFormatter.Default.Format(value));
    }
}
