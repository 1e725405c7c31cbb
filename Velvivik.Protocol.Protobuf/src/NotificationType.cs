/*
 * Lists the event kinds a Notification can report: position problems, mission loading and
 * progress, movement instructions, limit checks, and camera, multibeam and DVL events. Only the
 * numbers travel on the wire, each as a varint. Unspecified, at zero, is the default that
 * Notification leaves out when writing.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  public enum NotificationType {
    /// <summary>
    /// Must stay zero, because Notification compares Type against this member to decide whether the
    /// field is set and should be written, hashed or merged.
    /// </summary>
    [pbr::OriginalName("NOTIFICATION_TYPE_UNSPECIFIED")] Unspecified = 0,
    /// <summary>
    /// Stored and exchanged messages carry these numbers, not the names. Renumbering or reusing an
    /// entry changes what existing data means, so a new kind needs a new number.
    /// </summary>
    [pbr::OriginalName("NOTIFICATION_TYPE_POSITION_ESTIMATE_IS_INACCURATE")] PositionEstimateIsInaccurate = 1,
    [pbr::OriginalName("NOTIFICATION_TYPE_DRONE_POSITION_IS_UNKNOWN")] DronePositionIsUnknown = 2,
    [pbr::OriginalName("NOTIFICATION_TYPE_USER_POSITION_IS_UNKNOWN")] UserPositionIsUnknown = 3,
    [pbr::OriginalName("NOTIFICATION_TYPE_NO_MISSION_LOADED")] NoMissionLoaded = 4,
    [pbr::OriginalName("NOTIFICATION_TYPE_MISSION_LOADED")] MissionLoaded = 5,
    [pbr::OriginalName("NOTIFICATION_TYPE_FAILED_TO_LOAD_MISSION")] FailedToLoadMission = 6,
    [pbr::OriginalName("NOTIFICATION_TYPE_MISSION_COMPLETE")] MissionComplete = 7,
    [pbr::OriginalName("NOTIFICATION_TYPE_INSTRUCTION_COMPLETE")] InstructionComplete = 8,
    [pbr::OriginalName("NOTIFICATION_TYPE_WAYPOINT_REACHED")] WaypointReached = 9,
    [pbr::OriginalName("NOTIFICATION_TYPE_DEPTH_TARGET_REACHED")] DepthTargetReached = 10,
    [pbr::OriginalName("NOTIFICATION_TYPE_ALTITUDE_TARGET_REACHED")] AltitudeTargetReached = 11,
    [pbr::OriginalName("NOTIFICATION_TYPE_WAYPOINT_IS_TOO_FAR_AWAY")] WaypointIsTooFarAway = 12,
    [pbr::OriginalName("NOTIFICATION_TYPE_DEPTH_SET_POINT_IS_TOO_FAR_AWAY")] DepthSetPointIsTooFarAway = 13,
    [pbr::OriginalName("NOTIFICATION_TYPE_TIME_TO_COMPLETE_IS_TOO_LONG")] TimeToCompleteIsTooLong = 14,
    [pbr::OriginalName("NOTIFICATION_TYPE_RETURNING_TO_HOME")] ReturningToHome = 15,
    [pbr::OriginalName("NOTIFICATION_TYPE_GO_TO_SURFACE")] GoToSurface = 16,
    [pbr::OriginalName("NOTIFICATION_TYPE_GO_TO_SEABED")] GoToSeabed = 17,
    [pbr::OriginalName("NOTIFICATION_TYPE_GO_TO_WAYPOINT")] GoToWaypoint = 18,
    [pbr::OriginalName("NOTIFICATION_TYPE_GO_TO_DEPTH_SET_POINT")] GoToDepthSetPoint = 19,
    [pbr::OriginalName("NOTIFICATION_TYPE_GO_TO_WAYPOINT_WITH_DEPTH_SET_POINT")] GoToWaypointWithDepthSetPoint = 20,
    [pbr::OriginalName("NOTIFICATION_TYPE_MISSION_STARTED")] MissionStarted = 21,
    [pbr::OriginalName("NOTIFICATION_TYPE_MISSION_PAUSED")] MissionPaused = 22,
    [pbr::OriginalName("NOTIFICATION_TYPE_MISSION_RESUMED")] MissionResumed = 23,
    [pbr::OriginalName("NOTIFICATION_TYPE_MISSION_ABORTED")] MissionAborted = 24,
    [pbr::OriginalName("NOTIFICATION_TYPE_DRONE_IS_STUCK")] DroneIsStuck = 25,
    [pbr::OriginalName("NOTIFICATION_TYPE_WAIT_FOR")] WaitFor = 26,
    [pbr::OriginalName("NOTIFICATION_TYPE_CAMERA_ACTION")] CameraAction = 27,
    [pbr::OriginalName("NOTIFICATION_TYPE_SET_TILT_MAIN_CAMERA")] SetTiltMainCamera = 28,
    [pbr::OriginalName("NOTIFICATION_TYPE_SET_TILT_MULTIBEAM")] SetTiltMultibeam = 29,
    [pbr::OriginalName("NOTIFICATION_TYPE_INSTRUCTION_SKIPPED")] InstructionSkipped = 30,
    [pbr::OriginalName("NOTIFICATION_TYPE_DVL_HIGH_TEMPERATURE_DETECTED")] DvlHighTemperatureDetected = 31,
    /// <summary>
    /// A received number beyond the last entry still parses and is held as an int cast to this
    /// enum, so code that switches on Type needs a default branch.
    /// </summary>
    [pbr::OriginalName("NOTIFICATION_TYPE_DVL_THERMAL_PROTECTION_MODE_DETECTED")] DvlThermalProtectionModeDetected = 32,
  }

}

#endregion Designer generated code
