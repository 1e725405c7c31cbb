namespace RenleNo.UGPS
{
    /// <summary>
    /// Global positioning configuration
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.0.8.0 (NJsonSchema v11.0.1.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum RenlenoConfigurationGps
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
    /// Locator type:  d1 = diver (one transceiver); a1 = diver (one transceiver); s2 =
    /// diver (two transceivers); p2 = pinger (two transceivers); u1 = USBL (one transceiver)
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.0.8.0 (NJsonSchema v11.0.1.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum RenlenoConfigurationLocator_type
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
    /// Status groups for the Locator. Each MAY have lists of issues.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.0.8.0 (NJsonSchema v11.0.1.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum WlStatusGroupStatus
    {
        
        /// <summary>
        /// Nothing to report
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="ok")]
        Ok = 0,
        
        /// <summary>
        /// A non-critical error has occurred
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="warning")]
        Warning = 1,
        
        /// <summary>
        /// A critical error has occured
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="error")]
        Error = 2,
    }
}
