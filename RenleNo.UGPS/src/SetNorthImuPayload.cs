namespace RenleNo.UGPS
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.0.8.0 (NJsonSchema v11.0.1.0 (Newtonsoft.Json v13.0.0.0))")]
    public class SetNorthImuPayload 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("heading", Required=Newtonsoft.Json.Required.Always)]
        public double Heading { get; set; }
    }
}
