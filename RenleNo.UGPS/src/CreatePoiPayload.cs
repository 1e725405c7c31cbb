namespace RenleNo.UGPS
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.0.8.0 (NJsonSchema v11.0.1.0 (Newtonsoft.Json v13.0.0.0))")]
    public class CreatePoiPayload 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("depth", Required=Newtonsoft.Json.Required.Always)]
        public double Depth { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("icon", Required=Newtonsoft.Json.Required.Always)]
        public string Icon { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? Id { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("lat", Required=Newtonsoft.Json.Required.Always)]
        public double Lat { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("lng", Required=Newtonsoft.Json.Required.Always)]
        public double Lng { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("name", Required=Newtonsoft.Json.Required.Always)]
        public string Name { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("visible", Required=Newtonsoft.Json.Required.Always)]
        public bool Visible { get; set; }
    }
}
