/*
 * Serializes a ModifyConfigPayload with Newtonsoft.Json, checks the JSON text for lowercase enum
 * strings and an omitted unset field, reads it back to compare values, then deletes the channel
 * entry and expects deserialization to fail.
 */
using Newtonsoft.Json;
using RenleNo.UGPS;
using Xunit;

namespace Velvivik.Tests
{
    public class UgpsPayloadTests
    {
        [Fact]
        public void PayloadRoundTripsEnumsAndOptionalFieldsAndRejectsMissingRequired()
        {
            var payload = new ModifyConfigPayload
            {
                Channel = 3,
                Compass = ModifyConfigPayloadCompass.External,
                Gps = ModifyConfigPayloadGps.Static,
                Locator_type = ModifyConfigPayloadLocator_type.U1,
                Environment = ModifyConfigPayloadEnvironment.Salt,
                Static_lat = 59.9,
            };

            var json = JsonConvert.SerializeObject(payload);
            Assert.Contains("\"locator_type\":\"u1\"", json);
            Assert.Contains("\"environment\":\"salt\"", json);
            // The unset Speed_of_sound must be left out entirely, not written as null.
            Assert.DoesNotContain("speed_of_sound", json);

            var back = JsonConvert.DeserializeObject<ModifyConfigPayload>(json);
            Assert.Equal(ModifyConfigPayloadGps.Static, back.Gps);
            Assert.Equal(ModifyConfigPayloadEnvironment.Salt, back.Environment);
            Assert.Null(back.Speed_of_sound);
            Assert.Equal(59.9, back.Static_lat);

            // This depends on the exact text "channel":3, with a trailing comma; if that text is
            // absent, Replace changes nothing and no exception is thrown.
            var withoutChannel = json.Replace("\"channel\":3,", "");
            Assert.Throws<JsonSerializationException>(() => JsonConvert.DeserializeObject<ModifyConfigPayload>(withoutChannel));
        }
    }
}
