namespace RenleNo.UGPS
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.0.8.0 (NJsonSchema v11.0.1.0 (Newtonsoft.Json v13.0.0.0))")]
    public class SetVehicleIMUExternalPayload 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("pitch", Required=Newtonsoft.Json.Required.Always)]
        public double Pitch { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("roll", Required=Newtonsoft.Json.Required.Always)]
        public double Roll { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("x", Required=Newtonsoft.Json.Required.Always)]
        public double X { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("y", Required=Newtonsoft.Json.Required.Always)]
        public double Y { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("yaw", Required=Newtonsoft.Json.Required.Always)]
        public double Yaw { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("z", Required=Newtonsoft.Json.Required.Always)]
        public double Z { get; set; }
    }
}
