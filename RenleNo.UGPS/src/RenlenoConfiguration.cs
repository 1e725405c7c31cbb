namespace RenleNo.UGPS
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.0.8.0 (NJsonSchema v11.0.1.0 (Newtonsoft.Json v13.0.0.0))")]
    public class RenlenoConfiguration 
    {
        /// <summary>
        /// Antenna enabled
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("antenna_enabled", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Antenna_enabled { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("channel", Required=Newtonsoft.Json.Required.Always)]
        public int Channel { get; set; }
        
        /// <summary>
        /// Compass type
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("compass", Required=Newtonsoft.Json.Required.Always)]
        [Newtonsoft.Json.JsonConverterAttribute(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public RenlenoConfigurationCompass Compass { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("environment", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverterAttribute(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public RenlenoConfigurationEnvironment? Environment { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("external_pps_enabled", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? External_pps_enabled { get; set; }
        
        /// <summary>
        /// GPS type
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("gps", Required=Newtonsoft.Json.Required.Always)]
        [Newtonsoft.Json.JsonConverterAttribute(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public RenlenoConfigurationGps Gps { get; set; }
        
        /// <summary>
        /// IMU on vehicle protocol enabled.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("imu_vehicle_enabled", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Imu_vehicle_enabled { get; set; }
        
        /// <summary>
        /// Locator type
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("locator_type", Required=Newtonsoft.Json.Required.Always)]
        [Newtonsoft.Json.JsonConverterAttribute(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public RenlenoConfigurationLocator_type Locator_type { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("range_max_x", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Range_max_x { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("range_max_y", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Range_max_y { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("range_max_z", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Range_max_z { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("range_min_x", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Range_min_x { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("range_min_y", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Range_min_y { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("search_direction", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Search_direction { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("search_radius", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Search_radius { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("search_sector", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Search_sector { get; set; }
        
        /// <summary>
        /// speed of sound in the water
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("speed_of_sound", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Speed_of_sound { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("static_lat", Required=Newtonsoft.Json.Required.Always)]
        public double Static_lat { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("static_lon", Required=Newtonsoft.Json.Required.Always)]
        public double Static_lon { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("static_orientation", Required=Newtonsoft.Json.Required.Always)]
        public double Static_orientation { get; set; }
    }
}
