namespace RenleNo.UGPS
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.0.8.0 (NJsonSchema v11.0.1.0 (Newtonsoft.Json v13.0.0.0))")]
    public class RenlenoAbout 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("chipid", Required=Newtonsoft.Json.Required.Always)]
        public string Chipid { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("hardware_revision", Required=Newtonsoft.Json.Required.Always)]
        public long Hardware_revision { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("product_id", Required=Newtonsoft.Json.Required.Always)]
        public long Product_id { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("product_name", Required=Newtonsoft.Json.Required.Always)]
        public string Product_name { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("variant", Required=Newtonsoft.Json.Required.Always)]
        public string Variant { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("version", Required=Newtonsoft.Json.Required.Always)]
        public string Version { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("version_short", Required=Newtonsoft.Json.Required.Always)]
        public string Version_short { get; set; }
    }
}
