/*
 * Lists the switchable app functions as a plain enum whose values follow declaration order from 0.
 */
namespace Velvivik.Protocol
{
    /// <summary>
    /// App functions gated by FeatureToggle. Each member needs a key in FeatureToggle.EnabledFeatures.
    /// </summary>
    public enum Feature
    {
        /// <summary>
        /// SwupdateAPI2 is 0 and STREAMING_BACK is 30; inserting or reordering members shifts every
        /// later value wherever these are handled as numbers.
        /// </summary>
        SwupdateAPI2,
        MultibeamTilt,
        DvlResetPositionSettings,
        Laser,
        GuestPortRestart,
        MultibeamIntegration,
        AquaTroll,
        AutoPilot,
        MultibeamPlusPlus,
        ObserverClient,
        DvlCalibrateGyro,
        SurfaceUnitUpdate,
        StorageSettings,
        FlashEsc,
        ResetPositionToVelvivikGnss,
        DeadReckoningMagneticCompass,
        StationKeepingGnss,
        IPerfStatus,
        MultibeamTiltSetpoint,
        TiltControl,
        Camera,
        LightControl,
        Gripper,
        LaserPlusPlus,
        ObservationModule,
        Dvl,
        Navigation,
        EnableDroneDashboardGripState,
        EnableCygnusSoundVelocity,
        SENSOR_CYGNUS,
        STREAMING_BACK
    }
}
