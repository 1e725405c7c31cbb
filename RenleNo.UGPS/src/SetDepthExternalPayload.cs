namespace RenleNo.UGPS
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.0.8.0 (NJsonSchema v11.0.1.0 (Newtonsoft.Json v13.0.0.0))")]
    public class SetDepthExternalPayload 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("depth", Required=Newtonsoft.Json.Required.Always)]
        public double Depth { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("temp", Required=Newtonsoft.Json.Required.Always)]
        public double Temp { get; set; }
    }
}
