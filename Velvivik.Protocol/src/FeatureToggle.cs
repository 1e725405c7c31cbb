/*
 * Decides which app features can be used with the connected drone by combining minimum firmware
 * versions per branch family, the feature strings the drone reports, and the devices found on its
 * guest ports. UpdateEnabledFeatures stores the connection snapshot (model, version, storage
 * settings, guest ports) and recomputes the EnabledFeatures table. Until it first runs, the table
 * holds its hard-coded defaults. Callers then read that table through the
 * IsAvailableInConnectedDrone extension, and read the guest-port snapshot through the
 * IsDeviceConnected and IsMultibeamConnected helpers. All state is static, so every caller sees
 * the most recent connection.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Velvivik.Protocol.Protobuf;

namespace Velvivik.Protocol
{
    public static class FeatureToggle
    {
        /// <summary>
        /// Matched against the drone's reported feature strings with Enumerable.Contains and
        /// default case-sensitive string equality; a match turns on TiltControl.
        /// </summary>
        private const string TiltFeatureName = "tilt";

        /// <summary>
        /// Because these are const, their values are copied into calling code at build time, so
        /// callers in other assemblies must be rebuilt to see a change.
        /// </summary>
        public const bool AppEnableTakServerIntegration = false;
        public const bool AppEnableMultibeamIntegration = true;

        /// <summary>
        /// The $ follows the whole group, so this matches a branch named exactly "dev" or any
        /// branch ending in "-beast". Its rules all use 0.0.0, so such builds pass every version
        /// rule for any version of at least 0.0.0.
        /// </summary>
        private static readonly Regex LocalDevPattern = new Regex(@"(^dev|.*-beast)$");
        /// <summary>
        /// Unanchored, so IsMatch succeeds for any branch containing "-dev" anywhere, for example
        /// "feature-dev" or "x-devtools". MasterPattern below works the same way with "-master".
        /// </summary>
        private static readonly Regex DevPattern = new Regex(@".*-dev");
        private static readonly Regex MasterPattern = new Regex(@".*-master");

        /// <summary>
        /// Part of the connection snapshot set by UpdateEnabledFeatures; before the first call it
        /// reports an unknown model and version 0.0.0.
        /// </summary>
        public static DroneModel ConnectedModel { get; private set; } = DroneModel.Unknown;
        public static VersionInfo ConnectedVersion { get; private set; } = new VersionInfo("0.0.0");

        /// <summary>
        /// Each feature lists a minimum version per branch family, and a feature is granted when
        /// any one entry's pattern matches the drone's branch and the drone's version is at least
        /// that entry's version. A feature with no key here never passes a version check. Dev and
        /// master thresholds differ for some features: AutoPilot needs 4.0.47 on a "-dev" branch
        /// but only 4.0.0 on a "-master" branch.
        /// </summary>
        private static readonly Dictionary<Feature, List<(Regex branch, string version)>> Features = new()
        {
            [Feature.SwupdateAPI2] = new()
            {
                (LocalDevPattern, "0.0.0"),
                (DevPattern, "1.4.0"),
                (MasterPattern, "1.4.0")
            },
            [Feature.MultibeamTilt] = new()
            {
                (LocalDevPattern, "0.0.0"),
                (DevPattern, "3.1.0"),
                (MasterPattern, "3.1.0")
            },
            [Feature.DvlResetPositionSettings] = new()
            {
                (LocalDevPattern, "0.0.0"),
                (DevPattern, "3.1.335"),
                (MasterPattern, "3.2.0")
            },
            [Feature.Laser] = new()
            {
                (LocalDevPattern, "0.0.0"),
                (DevPattern, "3.2.0"),
                (MasterPattern, "3.2.0")
            },
            [Feature.GuestPortRestart] = new()
            {
                (LocalDevPattern, "0.0.0"),
                (DevPattern, "3.2.0"),
                (MasterPattern, "3.2.0")
            },
            [Feature.MultibeamIntegration] = new()
            {
                (LocalDevPattern, "0.0.0"),
                (DevPattern, "4.0.0"),
                (MasterPattern, "4.1.0")
            },
            [Feature.AquaTroll] = new()
            {
                (LocalDevPattern, "0.0.0"),
                (DevPattern, "3.2.0"),
                (MasterPattern, "3.2.0")
            },
            [Feature.AutoPilot] = new()
            {
                (LocalDevPattern, "0.0.0"),
                (DevPattern, "4.0.47"),
                (MasterPattern, "4.0.0")
            },
            [Feature.MultibeamPlusPlus] = new()
            {
                (LocalDevPattern, "0.0.0"),
                (DevPattern, "4.0.47"),
                (MasterPattern, "4.0.0")
            },
            [Feature.ObserverClient] = new()
            {
                (LocalDevPattern, "0.0.0"),
                (DevPattern, "4.0.104"),
                (MasterPattern, "4.0.0")
            },
            [Feature.DvlCalibrateGyro] = new()
            {
                (LocalDevPattern, "0.0.0"),
                (DevPattern, "4.0.0"),
                (MasterPattern, "4.0.0")
            },
            [Feature.SurfaceUnitUpdate] = new()
            {
                (LocalDevPattern, "0.0.0"),
                (DevPattern, "4.1.91"),
                (MasterPattern, "4.1.0")
            },
            [Feature.StorageSettings] = new()
            {
                (LocalDevPattern, "0.0.0"),
                (DevPattern, "4.2.0"),
                (MasterPattern, "4.2.0")
            },
            [Feature.FlashEsc] = new()
            {
                (LocalDevPattern, "0.0.0"),
                (DevPattern, "4.2.0"),
                (MasterPattern, "4.2.0")
            },
            [Feature.ResetPositionToVelvivikGnss] = new()
            {
                (LocalDevPattern, "0.0.0"),
                (DevPattern, "4.2.40"),
                (MasterPattern, "4.3.0")
            },
            [Feature.DeadReckoningMagneticCompass] = new()
            {
                (LocalDevPattern, "0.0.0"),
                (DevPattern, "4.2.40"),
                (MasterPattern, "4.3.0")
            },
            [Feature.StationKeepingGnss] = new()
            {
                (LocalDevPattern, "0.0.0"),
                (DevPattern, "4.3.0"),
                (MasterPattern, "4.3.0")
            },
            [Feature.IPerfStatus] = new()
            {
                (LocalDevPattern, "0.0.0"),
                (DevPattern, "4.6.0"),
                (MasterPattern, "4.6.0")
            },
            [Feature.MultibeamTiltSetpoint] = new()
            {
                (LocalDevPattern, "0.0.0"),
                (DevPattern, "4.5.0"),
                (MasterPattern, "4.5.0")
            }
        };

        /// <summary>
        /// This is the result table read by IsAvailableInConnectedDrone. Every feature that may be
        /// queried needs a key here, because the lookup indexes the dictionary directly and throws
        /// KeyNotFoundException on a missing key. These values last only until the first
        /// UpdateEnabledFeatures call, which overwrites the entries it computes.
        /// </summary>
        private static readonly Dictionary<Feature, bool> EnabledFeatures = new()
        {
            [Feature.SwupdateAPI2] = true,
            [Feature.TiltControl] = true,
            [Feature.Camera] = true,
            [Feature.LightControl] = true,
            [Feature.Gripper] = true,
            [Feature.LaserPlusPlus] = false,
            [Feature.ObservationModule] = false,
            [Feature.Dvl] = false,
            [Feature.Navigation] = false,
            [Feature.MultibeamTilt] = false,
            [Feature.DvlResetPositionSettings] = false,
            [Feature.Laser] = false,
            [Feature.GuestPortRestart] = false,
            [Feature.MultibeamIntegration] = false,
            [Feature.AquaTroll] = false,
            [Feature.AutoPilot] = false,
            [Feature.MultibeamPlusPlus] = false,
            [Feature.ObserverClient] = false,
            [Feature.DvlCalibrateGyro] = false,
            [Feature.SurfaceUnitUpdate] = false,
            [Feature.StorageSettings] = false,
            [Feature.FlashEsc] = false,
            [Feature.ResetPositionToVelvivikGnss] = false,
            [Feature.DeadReckoningMagneticCompass] = false,
            [Feature.StationKeepingGnss] = false,
            [Feature.IPerfStatus] = false,
            [Feature.MultibeamTiltSetpoint] = false,
            [Feature.EnableDroneDashboardGripState] = false,
            [Feature.EnableCygnusSoundVelocity] = false,
            [Feature.SENSOR_CYGNUS] = false,
            [Feature.STREAMING_BACK] = false
        };

        /// <summary>
        /// Guest-port snapshot from the last UpdateEnabledFeatures call, read by the
        /// IsDeviceConnected and IsMultibeamConnected helpers; it is an empty GuestPortInfo before
        /// that.
        /// </summary>
        private static GuestPortInfo guestPorts = new();
        public static MultibeamInfo ConnectedMultibeam { get; private set; } = MultibeamInfo.Default;

        /// <summary>
        /// Starts as the all-writable settings and is replaced as a whole on each
        /// UpdateEnabledFeatures call.
        /// </summary>
        public static PersistentStorageSettings DataWriteSettings { get; private set; } =
            PersistentStorageSettingsUtil.GetAllWritable();

        /// <summary>
        /// Several entries are copied from entries assigned earlier in this same call: grip state
        /// from Gripper, Cygnus sound velocity from SENSOR_CYGNUS, STREAMING_BACK from Camera, dead
        /// reckoning from DvlResetPositionSettings, and the tilt setpoint from MultibeamTilt. Those
        /// assignments must stay below their sources, or they would copy the previous connection's
        /// value.
        /// </summary>
        public static void UpdateEnabledFeatures(DroneModel model, VersionInfo droneVersion,
            IEnumerable<string> droneFeatures, GuestPortInfo guestPortInfo, PersistentStorageSettings storageSettings)
        {
            ConnectedModel = model;
            ConnectedVersion = droneVersion;
            DataWriteSettings = storageSettings;
            guestPorts = guestPortInfo;

            // These depend on firmware branch and version alone, whatever is plugged in. For
            // example, StorageSettings on branch "x-master" turns on at 4.2.0, while 4.1.9 leaves
            // it off.
            EnabledFeatures[Feature.SwupdateAPI2] = IsAvailableInDrone(Feature.SwupdateAPI2, droneVersion);
            EnabledFeatures[Feature.GuestPortRestart] = IsAvailableInDrone(Feature.GuestPortRestart, droneVersion);
            EnabledFeatures[Feature.AutoPilot] = IsAvailableInDrone(Feature.AutoPilot, droneVersion);
            EnabledFeatures[Feature.ObserverClient] = IsAvailableInDrone(Feature.ObserverClient, droneVersion);
            EnabledFeatures[Feature.StorageSettings] = IsAvailableInDrone(Feature.StorageSettings, droneVersion);
            EnabledFeatures[Feature.FlashEsc] = IsAvailableInDrone(Feature.FlashEsc, droneVersion);
            EnabledFeatures[Feature.StationKeepingGnss] = IsAvailableInDrone(Feature.StationKeepingGnss, droneVersion);
            EnabledFeatures[Feature.IPerfStatus] = IsAvailableInDrone(Feature.IPerfStatus, droneVersion);

            // Needs both new-enough firmware and a multibeam on a guest port. On a "-master"
            // branch at 4.0.5 it stays off even with a sonar attached, because the master
            // threshold is 4.1.0.
            EnabledFeatures[Feature.MultibeamIntegration] = IsAvailableInDrone(Feature.MultibeamIntegration, droneVersion)
                                                            && guestPortInfo.IsMultibeamConnected();
            EnabledFeatures[Feature.SurfaceUnitUpdate] = IsAvailableInDrone(Feature.SurfaceUnitUpdate, droneVersion);

            // The only feature taken from the drone's own feature list rather than from versions
            // or guest ports.
            EnabledFeatures[Feature.TiltControl] = droneFeatures.Contains(TiltFeatureName);
            // Hardware-only checks: these follow what is plugged in, with no firmware version
            // rule.
            EnabledFeatures[Feature.Camera] = guestPortInfo.IsCameraConnected();
            EnabledFeatures[Feature.LightControl] = guestPortInfo.IsLightConnected();
            EnabledFeatures[Feature.Gripper] = guestPortInfo.IsGripperConnected();
            EnabledFeatures[Feature.EnableDroneDashboardGripState] = EnabledFeatures[Feature.Gripper];
            EnabledFeatures[Feature.SENSOR_CYGNUS] = guestPortInfo.IsConnected(GuestPortDeviceID.CygnusMiniRovThicknessGauge);
            EnabledFeatures[Feature.EnableCygnusSoundVelocity] = EnabledFeatures[Feature.SENSOR_CYGNUS];
            EnabledFeatures[Feature.STREAMING_BACK] = EnabledFeatures[Feature.Camera];
            EnabledFeatures[Feature.LaserPlusPlus] = guestPortInfo.IsConnected(GuestPortDeviceID.LaserPlusPlus);
            EnabledFeatures[Feature.ObservationModule] = guestPortInfo.IsConnected(GuestPortDeviceID.ObservationModule);
            // Dvl covers four DVL device IDs. Navigation below accepts the same four plus
            // NortekNucleus1000, so a Nucleus alone enables Navigation but not Dvl or the
            // DVL-dependent settings further down.
            EnabledFeatures[Feature.Dvl] = guestPortInfo.IsConnected(GuestPortDeviceID.Dvl1000)
                                           || guestPortInfo.IsConnected(GuestPortDeviceID.Dvl500FactoryConfig)
                                           || guestPortInfo.IsConnected(GuestPortDeviceID.Dvl500BoardV1)
                                           || guestPortInfo.IsConnected(GuestPortDeviceID.Dvl500BoardV2);
            EnabledFeatures[Feature.Navigation] = guestPortInfo.IsConnected(GuestPortDeviceID.Dvl1000)
                                                  || guestPortInfo.IsConnected(GuestPortDeviceID.Dvl500FactoryConfig)
                                                  || guestPortInfo.IsConnected(GuestPortDeviceID.Dvl500BoardV1)
                                                  || guestPortInfo.IsConnected(GuestPortDeviceID.NortekNucleus1000)
                                                  || guestPortInfo.IsConnected(GuestPortDeviceID.Dvl500BoardV2);
            // Either of two device IDs satisfies the hardware half, and the version rule must pass
            // as well; MultibeamTiltSetpoint at the end builds on this result.
            EnabledFeatures[Feature.MultibeamTilt] = (guestPortInfo.IsConnected(GuestPortDeviceID.Multibeam)
                                                      || guestPortInfo.IsConnected(GuestPortDeviceID.LysLaserAlt))
                                                     && IsAvailableInDrone(Feature.MultibeamTilt, droneVersion);
            EnabledFeatures[Feature.DvlResetPositionSettings] = (guestPortInfo.IsConnected(GuestPortDeviceID.Dvl1000)
                                                                 || guestPortInfo.IsConnected(GuestPortDeviceID.Dvl500FactoryConfig)
                                                                 || guestPortInfo.IsConnected(GuestPortDeviceID.Dvl500BoardV1)
                                                                 || guestPortInfo.IsConnected(GuestPortDeviceID.Dvl500BoardV2))
                                                                && IsAvailableInDrone(Feature.DvlResetPositionSettings, droneVersion);
            // Reads DvlResetPositionSettings computed just above, so this is on only when a DVL is
            // attached and both features' version rules pass. For example, on "-master" 4.2.5 the
            // reset settings pass (3.2.0) but this feature needs 4.3.0, so it stays off.
            EnabledFeatures[Feature.DeadReckoningMagneticCompass] = IsAvailableInDrone(Feature.DeadReckoningMagneticCompass, droneVersion)
                                                                    && EnabledFeatures[Feature.DvlResetPositionSettings];
            // Narrower than the other DVL checks: only two of the four DVL IDs qualify.
            EnabledFeatures[Feature.DvlCalibrateGyro] = (guestPortInfo.IsConnected(GuestPortDeviceID.Dvl1000)
                                                         || guestPortInfo.IsConnected(GuestPortDeviceID.Dvl500FactoryConfig)) 
                                                         && IsAvailableInDrone(Feature.DvlCalibrateGyro, droneVersion);
            EnabledFeatures[Feature.Laser] = (guestPortInfo.IsConnected(GuestPortDeviceID.Laser)
                                              || guestPortInfo.IsConnected(GuestPortDeviceID.LaserAlt))
                                             && IsAvailableInDrone(Feature.Laser, droneVersion);
            // Any of four Sontek device IDs, together with a passing version rule, enables
            // AquaTroll.
            EnabledFeatures[Feature.AquaTroll] = (guestPortInfo.IsConnected(GuestPortDeviceID.SontekChSurveyor)
                                                  || guestPortInfo.IsConnected(GuestPortDeviceID.SontekHandHeldCsurveyor)
                                                  || guestPortInfo.IsConnected(GuestPortDeviceID.CTDSontekSL1)
                                                  || guestPortInfo.IsConnected(GuestPortDeviceID.CTDSontekCircular))
                                                 && IsAvailableInDrone(Feature.AquaTroll, droneVersion);

            EnabledFeatures[Feature.ResetPositionToVelvivikGnss] = guestPortInfo.IsConnected(GuestPortDeviceID.VelvivikGnssDevice) && IsAvailableInDrone(Feature.ResetPositionToVelvivikGnss, droneVersion);
            
            // Falls back to the default entry when no multibeam is attached, so a sonar from the
            // previous connection is not carried over.
            ConnectedMultibeam = guestPortInfo.IsMultibeamConnected()
                ? guestPortInfo.GetConnectedMultibeam()
                : MultibeamInfo.Default;

            // Reads MultibeamTilt computed above, so a setpoint is offered only where tilt itself
            // is, and only if the setpoint's own version rule also passes (4.5.0 on dev and master
            // branches).
            EnabledFeatures[Feature.MultibeamTiltSetpoint] = EnabledFeatures[Feature.MultibeamTilt] && IsAvailableInDrone(Feature.MultibeamTiltSetpoint, droneVersion);
        }

        /// <summary>
        /// Changes the active sonar description without touching EnabledFeatures. An ID that is
        /// already active returns at once, and an ID missing from MultibeamInfo.Sonars leaves the
        /// current value in place.
        /// </summary>
        public static void UpdateConnectedMultibeam(GuestPortDeviceID deviceId)
        {
            if(deviceId == ConnectedMultibeam.DeviceId) return;

            if (MultibeamInfo.Sonars.TryGetValue(deviceId, out var sonar))
            {
                ConnectedMultibeam = sonar;
            }
        }

        /// <summary>
        /// An extension method, so callers write feature.IsAvailableInConnectedDrone(). It only
        /// reads the cached table and does no version or device check itself.
        /// </summary>
        public static bool IsAvailableInConnectedDrone(this Feature feature)
        {
            return EnabledFeatures[feature];
        }

        /// <summary>
        /// Returns false for a feature with no rules. Each rule string is parsed into a
        /// System.Version on every call and compared component by component, so "4.0.5" is below
        /// "4.0.47" (5 &lt; 47) even though it sorts higher as text.
        /// </summary>
        private static bool IsAvailableInDrone(Feature feature, VersionInfo droneVersion)
        {
            return Features.ContainsKey(feature) && Features[feature].Any(rule =>
                rule.branch.IsMatch(droneVersion.BranchName) &&
                droneVersion.VersionNumber >= new System.Version(rule.version));
        }

        /// <summary>
        /// Answers from the snapshot stored by the last UpdateEnabledFeatures call, not from a live
        /// query.
        /// </summary>
        public static bool IsDeviceConnected(GuestPortDeviceID deviceId)
        {
            return guestPorts.IsConnected(deviceId);
        }
        
        public static bool IsMultibeamConnected()
        {
            return guestPorts.IsMultibeamConnected();
        }

        /// <summary>
        /// Checks one named port only; a port number other than Gp1, Gp2 or Gp3 yields false rather
        /// than throwing.
        /// </summary>
        public static bool IsDeviceConnected(GuestPortNum portNumber, GuestPortDeviceID deviceId)
        {
            return portNumber switch
            {
                GuestPortNum.Gp1 => guestPorts.Gp1.IsConnected(deviceId),
                GuestPortNum.Gp2 => guestPorts.Gp2.IsConnected(deviceId),
                GuestPortNum.Gp3 => guestPorts.Gp3.IsConnected(deviceId),
                _ => false,
            };
        }
    }
}
