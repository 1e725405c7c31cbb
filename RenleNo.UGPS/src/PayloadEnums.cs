namespace RenleNo.UGPS
{
    /// <summary>
    /// Action on the IMU calibration
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.0.8.0 (NJsonSchema v11.0.1.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum CalibrateImuPayloadAction
    {
        
        /// <summary>
        /// Start calibration
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="start")]
        Start = 0,
        
        /// <summary>
        /// Stop calibration
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="stop")]
        Stop = 1,
        
        /// <summary>
        /// Reset calibration
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="reset")]
        Reset = 2,
    }
    
    /// <summary>
    /// Compass type
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.0.8.0 (NJsonSchema v11.0.1.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum ModifyConfigPayloadCompass
    {
        
        /// <summary>
        /// Compass onboard the locator
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="onboard")]
        Onboard = 0,
        
        /// <summary>
        /// Static orientation
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="static")]
        Static = 1,
        
        /// <summary>
        /// External compass input
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="external")]
        External = 2,
    }
    
    /// <summary>
    /// Water environment
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.0.8.0 (NJsonSchema v11.0.1.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum ModifyConfigPayloadEnvironment
    {
        
        /// <summary>
        /// Fresh water
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="fresh")]
        Fresh = 0,
        
        /// <summary>
        /// Salt water
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="salt")]
        Salt = 1,
    }
    
    /// <summary>
    /// Global positioning configuration
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.0.8.0 (NJsonSchema v11.0.1.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum ModifyConfigPayloadGps
    {
        
        /// <summary>
        /// GPS hardware onboard the locator
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="onboard")]
        Onboard = 0,
        
        /// <summary>
        /// Static GPS position
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="static")]
        Static = 1,
        
        /// <summary>
        /// External GPS input
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="external")]
        External = 2,
    }
    
    /// <summary>
    /// Locator type
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.0.8.0 (NJsonSchema v11.0.1.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum ModifyConfigPayloadLocator_type
    {
        
        /// <summary>
        /// diver (one transceiver)
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="d1")]
        D1 = 0,
        
        /// <summary>
        /// diver (one transceiver)
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="a1")]
        A1 = 1,
        
        /// <summary>
        /// diver (two transceivers)
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="s2")]
        S2 = 2,
        
        /// <summary>
        /// pinger (two transceivers)
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="p2")]
        P2 = 3,
        
        /// <summary>
        /// USBL (one transceiver)
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="u1")]
        U1 = 4,
    }
    
    /// <summary>
    /// WiFi mode
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.0.8.0 (NJsonSchema v11.0.1.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum ModifyWIFIConfigPayloadMode
    {
        
        /// <summary>
        /// Access point
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="access_point")]
        Access_point = 0,
        
        /// <summary>
        /// Client of another network
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="client")]
        Client = 1,
    }
    
    /// <summary>
    /// Compass type
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.0.8.0 (NJsonSchema v11.0.1.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum RenlenoConfigurationCompass
    {
        
        /// <summary>
        /// Compass onboard the locator
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="onboard")]
        Onboard = 0,
        
        /// <summary>
        /// Static orientation
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="static")]
        Static = 1,
        
        /// <summary>
        /// External compass input
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="external")]
        External = 2,
    }
    
    /// <summary>
    /// Water environment
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.0.8.0 (NJsonSchema v11.0.1.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum RenlenoConfigurationEnvironment
    {
        
        /// <summary>
        /// Fresh water
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="fresh")]
        Fresh = 0,
        
        /// <summary>
        /// Salt water
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="salt")]
        Salt = 1,
    }
}
