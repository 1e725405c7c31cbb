namespace RenleNo.UGPS
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.0.8.0 (NJsonSchema v11.0.1.0 (Newtonsoft.Json v13.0.0.0))")]
    public class RenlenoOperation_response 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("error", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Error { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("success", Required=Newtonsoft.Json.Required.Always)]
        public bool Success { get; set; }
    }
}
