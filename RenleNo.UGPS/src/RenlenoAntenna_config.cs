namespace RenleNo.UGPS
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.0.8.0 (NJsonSchema v11.0.1.0 (Newtonsoft.Json v13.0.0.0))")]
    public class RenlenoAntenna_config 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("antenna_rotation", Required=Newtonsoft.Json.Required.Always)]
        public int Antenna_rotation { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("depth", Required=Newtonsoft.Json.Required.Always)]
        public double Depth { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("x", Required=Newtonsoft.Json.Required.Always)]
        public double X { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("y", Required=Newtonsoft.Json.Required.Always)]
        public double Y { get; set; }
    }
}
