namespace RenleNo.UGPS
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.0.8.0 (NJsonSchema v11.0.1.0 (Newtonsoft.Json v13.0.0.0))")]
    public class RenlenoImu 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("pitch", Required=Newtonsoft.Json.Required.Always)]
        public double Pitch { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("progress", Required=Newtonsoft.Json.Required.Always)]
        public int Progress { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("roll", Required=Newtonsoft.Json.Required.Always)]
        public double Roll { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("state", Required=Newtonsoft.Json.Required.Always)]
        public int State { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("yaw", Required=Newtonsoft.Json.Required.Always)]
        public double Yaw { get; set; }
    }
}
