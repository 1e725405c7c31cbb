/*
 * Holds build and hardware details of a drone plus a binary size, serialized to JSON under the
 * snake_case names given in the attributes. The parameterless constructor lets the deserializer
 * create instances; the other constructor copies fields from a DroneHost, turning the version
 * number into a string.
 */
using System;
using Newtonsoft.Json;
using Velvivik.App.Models;

namespace Velvivik.App
{
    public class VoyageMetadata
    {
        [JsonProperty("operating_system")]
        public string OperatingSystem { get; set; }
        [JsonProperty("commit_id_csys")]
        public string CommitIdControlSystem { get; set; }
        [JsonProperty("sw_version")]
        public string SoftwareVersion { get; set; }
        [JsonProperty("sw_version_tag")]
        public string SoftwareVersionTag { get; set; }

        [JsonProperty("hardware_id")]
        public string HardwareId { get; set; }
        [JsonProperty("serial_number")]
        public string SerialNumber { get; set; }
        [JsonProperty("binary_size")]
        public long BinSize { get; set; }
        public VoyageMetadata()
        {
        }

        /// <summary>
        /// Both drone and its SoftwareVersionInfo must be non-null, or a NullReferenceException is
        /// thrown here.
        /// </summary>
        public VoyageMetadata(DroneHost drone, long binSize)
        {
            OperatingSystem = drone.OperatingSystem;
            CommitIdControlSystem = drone.SoftwareVersionInfo.CommitId;
            SoftwareVersion = drone.SoftwareVersionInfo.VersionNumber.ToString();
            SoftwareVersionTag = drone.SoftwareVersionInfo.BranchName;
            HardwareId = drone.HardwareId;
            SerialNumber = drone.SerialNumber;
            BinSize = binSize;
        }
    }
}
