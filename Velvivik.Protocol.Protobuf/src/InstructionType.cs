/*
 * Lists the kinds of instruction a step may carry, with the numbers used on the wire. Unspecified
 * at zero is what an absent field reads as, so it is kept apart from None at 1, an explicit value.
 * Numbers outside this list still fit the enum, because a C# enum holds any int, so switches over
 * it need a default branch.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  public enum InstructionType {
    [pbr::OriginalName("INSTRUCTION_TYPE_UNSPECIFIED")] Unspecified = 0,
    [pbr::OriginalName("INSTRUCTION_TYPE_NONE")] None = 1,
    [pbr::OriginalName("INSTRUCTION_TYPE_GO_TO_WAYPOINT")] GoToWaypoint = 2,
    [pbr::OriginalName("INSTRUCTION_TYPE_GO_TO_WAYPOINT_WITH_DEPTH_SET_POINT")] GoToWaypointWithDepthSetPoint = 3,
    [pbr::OriginalName("INSTRUCTION_TYPE_GO_TO_DEPTH_SET_POINT")] GoToDepthSetPoint = 4,
    [pbr::OriginalName("INSTRUCTION_TYPE_SET_CAMERA_ACTION")] SetCameraAction = 5,
    [pbr::OriginalName("INSTRUCTION_TYPE_SET_CONTROL_MODE")] SetControlMode = 6,
    [pbr::OriginalName("INSTRUCTION_TYPE_SET_TILT_MAIN_CAMERA")] SetTiltMainCamera = 7,
    [pbr::OriginalName("INSTRUCTION_TYPE_SET_TILT_SERVO")] SetTiltServo = 8,
    [pbr::OriginalName("INSTRUCTION_TYPE_WAIT_FOR_SEC")] WaitForSec = 9,
    [pbr::OriginalName("INSTRUCTION_TYPE_GO_TO_SURFACE")] GoToSurface = 10,
    [pbr::OriginalName("INSTRUCTION_TYPE_GO_TO_SEABED")] GoToSeabed = 11,
    [pbr::OriginalName("INSTRUCTION_TYPE_GO_TO_HOME")] GoToHome = 12,
  }

}

#endregion Designer generated code
