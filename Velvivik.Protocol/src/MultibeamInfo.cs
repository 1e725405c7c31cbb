/*
 * Holds a fixed table of multibeam sonar properties keyed by guest port device id, along with a
 * separate fallback Default value and a name lookup. Every setter is private, so each
 * MultibeamInfo is built only through object initializers inside the struct, and no entry's
 * properties can be reassigned from outside. The Sonars dictionary itself is a mutable instance
 * behind a get-only property. NumberOfBeams derives a beam count from ValidBeams, and
 * GetDeviceName reads DeviceName from Sonars or falls back to the enum member's name.
 */
using System.Collections.Generic;
using System.Linq;
using Velvivik.Protocol.Protobuf;
using MultibeamConfig = Velvivik.Protocol.Protobuf.MultibeamConfig;

namespace Velvivik.Protocol
{
	/// <summary>
	/// A struct, so copies share the same ValidBeams list reference. default(MultibeamInfo) differs
	/// from Default: it has null ValidBeams and DeviceName, so its NumberOfBeams throws.
	/// </summary>
	public struct MultibeamInfo
	{
		/// <summary>
		/// Fallback for devices missing from Sonars. DeviceName is null, and ValidBeams allows all
		/// four counts, so NumberOfBeams is Max1024.
		/// </summary>
		public static MultibeamInfo Default { get; private set; } = new MultibeamInfo
		{
			DeviceId = GuestPortDeviceID.Unspecified,
			Manufacturer = MultibeamManufacturer.Unknown,
			DeviceName = null,
			HasDualFrequency = true,
			MaxLowFrequencyRange = 120,
			MinLowFrequencyRange = 0.5f,
			MaxHighFrequencyRange = 40,
			MinHighFrequencyRange = 0.5f,
			LowFrequency = 750000,
			HighFrequency = 1200000,
			ValidBeams = new List<MultibeamConfig.Types.MaximumNumberOfBeams>(4)
			{
				MultibeamConfig.Types.MaximumNumberOfBeams.Max128,
				MultibeamConfig.Types.MaximumNumberOfBeams.Max256,
				MultibeamConfig.Types.MaximumNumberOfBeams.Max512,
				MultibeamConfig.Types.MaximumNumberOfBeams.Max1024
			}
		};
		/// <summary>
		/// Equals the dictionary key in every Sonars entry.
		/// </summary>
		public GuestPortDeviceID DeviceId { get; private set; }
		public MultibeamManufacturer Manufacturer { get; private set; }
		/// <summary>
		/// Null in Default. For ids listed in Sonars, GetDeviceName returns this value as it
		/// stands.
		/// </summary>
		public string DeviceName { get; private set; }
		/// <summary>
		/// In each single-frequency entry HighFrequency is 0 and the high range limits repeat the
		/// low ones; for example, the Gemini 720ik has 0.1 to 120 for both.
		/// </summary>
		public bool HasDualFrequency { get; private set; }
		/// <summary>
		/// In every dual-frequency entry the high band has the smaller maximum range; for example,
		/// the Oculus M1200d allows 40 on low and 10 on high.
		/// </summary>
		public float MaxLowFrequencyRange { get; private set; }
		public float MinLowFrequencyRange { get; private set; }
		public float MaxHighFrequencyRange { get; private set; }
		public float MinHighFrequencyRange { get; private set; }
		/// <summary>
		/// Zero for each single-frequency device. In every dual-frequency entry it exceeds
		/// LowFrequency, as with 1200000 against 750000 for the M750d.
		/// </summary>
		public uint HighFrequency { get; private set; }
		public uint LowFrequency { get; private set; }

		/// <summary>
		/// Takes the last entry, so each ValidBeams list must be in ascending order for this to be
		/// the maximum. For example, BlueprintSubseaOculusM750D gives Max512. An empty list gives the enum's
		/// default value, and a null list throws.
		/// </summary>
		public MultibeamConfig.Types.MaximumNumberOfBeams NumberOfBeams
			=> ValidBeams.LastOrDefault();

		/// <summary>
		/// Listed in ascending order in every entry, as NumberOfBeams requires, so the
		/// single-frequency devices give Max128, Max512, Max128, Max256 and Max256 in table order.
		/// Each list's capacity argument equals its item count.
		/// </summary>
		public List<MultibeamConfig.Types.MaximumNumberOfBeams> ValidBeams { get; private set; }
		/// <summary>
		/// Eight devices with one entry each. Unspecified and any other unlisted id have no entry
		/// here, and Default is not stored in this dictionary. The dictionary is shared
		/// process-wide, and entries added or replaced through it change what GetDeviceName
		/// returns.
		/// </summary>
		public static Dictionary<GuestPortDeviceID, MultibeamInfo> Sonars { get; } = new()
		{
			{
				GuestPortDeviceID.TritechGeminiMicron,
				new MultibeamInfo
				{
					DeviceId = GuestPortDeviceID.TritechGeminiMicron,
					Manufacturer = MultibeamManufacturer.Tritech,
					DeviceName = "Tritech MicronGemini",
					HasDualFrequency = false,
					MaxLowFrequencyRange = 50,
					MinLowFrequencyRange = 1.0f,
					MaxHighFrequencyRange = 50,
					MinHighFrequencyRange = 1.0f,
					LowFrequency = 720000,
					HighFrequency = 0,
					ValidBeams = new List<MultibeamConfig.Types.MaximumNumberOfBeams>(1)
					{
						MultibeamConfig.Types.MaximumNumberOfBeams.Max128,
					}
				}
			},
			{
				GuestPortDeviceID.TritechGemini720Ik,
				new MultibeamInfo
				{
					DeviceId = GuestPortDeviceID.TritechGemini720Ik,
					Manufacturer = MultibeamManufacturer.Tritech,
					DeviceName = "Tritech Gemini 720ik",
					HasDualFrequency = false,
					MaxLowFrequencyRange = 120,
					MinLowFrequencyRange = 0.1f,
					MaxHighFrequencyRange = 120,
					MinHighFrequencyRange = 0.1f,
					LowFrequency = 720000,
					HighFrequency = 0,
					ValidBeams = new List<MultibeamConfig.Types.MaximumNumberOfBeams>(1)
					{
						MultibeamConfig.Types.MaximumNumberOfBeams.Max512,
					}
				}
			},
			{
				GuestPortDeviceID.TritechGemini720Im,
				new MultibeamInfo
				{
					DeviceId = GuestPortDeviceID.TritechGemini720Im,
					Manufacturer = MultibeamManufacturer.Tritech,
					DeviceName = "Tritech Gemini 720im",
					HasDualFrequency = false,
					MaxLowFrequencyRange = 50,
					MinLowFrequencyRange = 0.2f,
					MaxHighFrequencyRange = 50,
					MinHighFrequencyRange = 0.2f,
					LowFrequency = 720000,
					HighFrequency = 0,
					ValidBeams = new List<MultibeamConfig.Types.MaximumNumberOfBeams>(1)
					{
						MultibeamConfig.Types.MaximumNumberOfBeams.Max128,
					}
				}
			},
			{
				GuestPortDeviceID.BlueprintSubseaOculusM750D,
				new MultibeamInfo
				{
					DeviceId = GuestPortDeviceID.BlueprintSubseaOculusM750D,
					Manufacturer = MultibeamManufacturer.BlueprintSubsea,
					DeviceName = "Oculus M750d",
					HasDualFrequency = true,
					MaxLowFrequencyRange = 120,
					MinLowFrequencyRange = 0.1f,
					MaxHighFrequencyRange = 40,
					MinHighFrequencyRange = 0.1f,
					LowFrequency = 750000,
					HighFrequency = 1200000,
					ValidBeams = new List<MultibeamConfig.Types.MaximumNumberOfBeams>(2)
					{
						MultibeamConfig.Types.MaximumNumberOfBeams.Max256,
						MultibeamConfig.Types.MaximumNumberOfBeams.Max512
					}
				}
			},
			{
				GuestPortDeviceID.BlueprintSubseaOculusM1200D,
				new MultibeamInfo
				{
					DeviceId = GuestPortDeviceID.BlueprintSubseaOculusM1200D,
					Manufacturer = MultibeamManufacturer.BlueprintSubsea,
					DeviceName = "Oculus M1200d",
					HasDualFrequency = true,
					MaxLowFrequencyRange = 40,
					MinLowFrequencyRange = 0.1f,
					MaxHighFrequencyRange = 10,
					MinHighFrequencyRange = 0.1f,
					LowFrequency = 1200000,
					HighFrequency = 2100000,
					ValidBeams = new List<MultibeamConfig.Types.MaximumNumberOfBeams>(2)
					{
						MultibeamConfig.Types.MaximumNumberOfBeams.Max256,
						MultibeamConfig.Types.MaximumNumberOfBeams.Max512
					}
				}
			},
			{
				GuestPortDeviceID.BlueprintSubseaOculusM3000D,
				new MultibeamInfo
				{
					DeviceId = GuestPortDeviceID.BlueprintSubseaOculusM3000D,
					Manufacturer = MultibeamManufacturer.BlueprintSubsea,
					DeviceName = "Oculus M3000d",
					HasDualFrequency = true,
					MaxLowFrequencyRange = 30,
					MinLowFrequencyRange = 0.1f,
					MaxHighFrequencyRange = 5,
					MinHighFrequencyRange = 0.1f,
					LowFrequency = 1200000,
					HighFrequency = 3000000,
					ValidBeams = new List<MultibeamConfig.Types.MaximumNumberOfBeams>(2)
					{
						MultibeamConfig.Types.MaximumNumberOfBeams.Max256,
						MultibeamConfig.Types.MaximumNumberOfBeams.Max512
					}
				}
			},
			{
				GuestPortDeviceID.BlueprintSubseaOculusC550D,
				new MultibeamInfo
				{
					DeviceId = GuestPortDeviceID.BlueprintSubseaOculusC550D,
					Manufacturer = MultibeamManufacturer.BlueprintSubsea,
					DeviceName = "Oculus C550d",
					HasDualFrequency = true,
					MaxLowFrequencyRange = 100,
					MinLowFrequencyRange = 0.2f,
					MaxHighFrequencyRange = 30,
					MinHighFrequencyRange = 0.2f,
					LowFrequency = 550000,
					HighFrequency = 820000,
					ValidBeams = new List<MultibeamConfig.Types.MaximumNumberOfBeams>(1)
					{
						MultibeamConfig.Types.MaximumNumberOfBeams.Max256
					}
				}
			},
			{
				GuestPortDeviceID.BlueprintSubseaOculusM370S,
				new MultibeamInfo
				{
					DeviceId = GuestPortDeviceID.BlueprintSubseaOculusM370S,
					Manufacturer = MultibeamManufacturer.BlueprintSubsea,
					DeviceName = "Oculus M370s",
					HasDualFrequency = false,
					MaxLowFrequencyRange = 200,
					MinLowFrequencyRange = 0.2f,
					MaxHighFrequencyRange = 200,
					MinHighFrequencyRange = 0.2f,
					LowFrequency = 375000,
					HighFrequency = 0,
					ValidBeams = new List<MultibeamConfig.Types.MaximumNumberOfBeams>(1)
					{
						MultibeamConfig.Types.MaximumNumberOfBeams.Max256
					}
				}
			},
		};

		/// <summary>
		/// Unlisted ids fall back to the enum member's name. For example, GuestPortDeviceID.Unspecified
		/// gives "Unspecified".
		/// </summary>
		public static string GetDeviceName(GuestPortDeviceID deviceId)
			=> Sonars.TryGetValue(deviceId, out var sonar) ? sonar.DeviceName : deviceId.ToString();
	}
}
