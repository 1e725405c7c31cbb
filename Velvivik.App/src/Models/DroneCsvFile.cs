using System;
using Newtonsoft.Json;

namespace Velvivik.App.Models
{
    /// <summary>
    /// One entry of the drone's /logcsv list; DownloadUri is set from Name after reading.
    /// </summary>
    public class DroneCsvFile
    {
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("binary_size")]
        public long BinSize { get; set; }
        [JsonIgnore]
        public Uri DownloadUri { get; set; }
    }
}
