namespace RenleNo.UGPS
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.0.8.0 (NJsonSchema v11.0.1.0 (Newtonsoft.Json v13.0.0.0))")]
    public class ModifyWIFIConfigPayload 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("mode", Required=Newtonsoft.Json.Required.Always)]
        [Newtonsoft.Json.JsonConverterAttribute(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public ModifyWIFIConfigPayloadMode Mode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("password", Required=Newtonsoft.Json.Required.Always)]
        public string Password { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ssid", Required=Newtonsoft.Json.Required.Always)]
        public string Ssid { get; set; }
    }
}
