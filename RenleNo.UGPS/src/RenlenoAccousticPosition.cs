namespace RenleNo.UGPS
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.0.8.0 (NJsonSchema v11.0.1.0 (Newtonsoft.Json v13.0.0.0))")]
    public class RenlenoAccousticPosition 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("position_valid", Required=Newtonsoft.Json.Required.Always)]
        public bool Position_valid { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("std", Required=Newtonsoft.Json.Required.Always)]
        public double Std { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("x", Required=Newtonsoft.Json.Required.Always)]
        public double X { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("y", Required=Newtonsoft.Json.Required.Always)]
        public double Y { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("z", Required=Newtonsoft.Json.Required.Always)]
        public double Z { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("receiver_distance", Required=Newtonsoft.Json.Required.Always)]
        public System.Collections.Generic.ICollection<double> Receiver_distance { get; set; } = new System.Collections.ObjectModel.Collection<double>();
        
        [Newtonsoft.Json.JsonPropertyAttribute("receiver_nsd", Required=Newtonsoft.Json.Required.Always)]
        public System.Collections.Generic.ICollection<double> Receiver_nsd { get; set; } = new System.Collections.ObjectModel.Collection<double>();
        
        [Newtonsoft.Json.JsonPropertyAttribute("receiver_rssi", Required=Newtonsoft.Json.Required.Always)]
        public System.Collections.Generic.ICollection<double> Receiver_rssi { get; set; } = new System.Collections.ObjectModel.Collection<double>();
        
        [Newtonsoft.Json.JsonPropertyAttribute("receiver_valid", Required=Newtonsoft.Json.Required.Always)]
        public System.Collections.Generic.ICollection<double> Receiver_valid { get; set; } = new System.Collections.ObjectModel.Collection<double>();
    }
}
