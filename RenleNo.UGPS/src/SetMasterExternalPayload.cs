namespace RenleNo.UGPS
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.0.8.0 (NJsonSchema v11.0.1.0 (Newtonsoft.Json v13.0.0.0))")]
    public class SetMasterExternalPayload 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("cog", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Cog { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("fix_quality", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Fix_quality { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("hdop", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Hdop { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("lat", Required=Newtonsoft.Json.Required.Always)]
        public double Lat { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("lon", Required=Newtonsoft.Json.Required.Always)]
        public double Lon { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("numsats", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Numsats { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("orientation", Required=Newtonsoft.Json.Required.Always)]
        public double Orientation { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("sog", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Sog { get; set; }
    }
}
