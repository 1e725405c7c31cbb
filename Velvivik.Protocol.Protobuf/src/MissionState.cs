/*
 * Lists the lifecycle states a mission can report in the state field of MissionStatus. Each member
 * keeps its schema name through OriginalName, and only its number is written on the wire.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  public enum MissionState {
    /// <summary>
    /// Zero is the proto3 default, so a status whose state is Unspecified writes no state field at
    /// all.
    /// </summary>
    [pbr::OriginalName("MISSION_STATE_UNSPECIFIED")] Unspecified = 0,
    [pbr::OriginalName("MISSION_STATE_INACTIVE")] Inactive = 1,
    [pbr::OriginalName("MISSION_STATE_READY")] Ready = 2,
    [pbr::OriginalName("MISSION_STATE_RUNNING")] Running = 3,
    [pbr::OriginalName("MISSION_STATE_PAUSED")] Paused = 4,
    [pbr::OriginalName("MISSION_STATE_COMPLETED")] Completed = 5,
    [pbr::OriginalName("MISSION_STATE_ABORTED")] Aborted = 6,
    [pbr::OriginalName("MISSION_STATE_FAILED_TO_LOAD_MISSION")] FailedToLoadMission = 7,
    [pbr::OriginalName("MISSION_STATE_FAILED_TO_START_MISSION")] FailedToStartMission = 8,
  }

}

#endregion Designer generated code
