namespace RenleNo.UGPS
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.0.8.0 (NJsonSchema v11.0.1.0 (Newtonsoft.Json v13.0.0.0))")]
    public class CalibrateImuPayload 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("action", Required=Newtonsoft.Json.Required.Always)]
        [Newtonsoft.Json.JsonConverterAttribute(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public CalibrateImuPayloadAction Action { get; set; }
    }
}
