namespace RenleNo.UGPS
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.0.8.0 (NJsonSchema v11.0.1.0 (Newtonsoft.Json v13.0.0.0))")]
    public class RenlenoIp_config 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("address", Required=Newtonsoft.Json.Required.Always)]
        public string Address { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("dhcp", Required=Newtonsoft.Json.Required.Always)]
        public bool Dhcp { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("dns", Required=Newtonsoft.Json.Required.Always)]
        public string Dns { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("gateway", Required=Newtonsoft.Json.Required.Always)]
        public string Gateway { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("prefix", Required=Newtonsoft.Json.Required.Always)]
        public int Prefix { get; set; }
    }
}
