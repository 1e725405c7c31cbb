/*
 * Declares the CameraAction enum, the numbers CameraCommand carries in its camera_action field;
 * OriginalName keeps each member's schema name for JSON and reflection.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  public enum CameraAction {
    /// <summary>
    /// Zero is the default; a CameraCommand holding it writes no action field at all.
    /// </summary>
    [pbr::OriginalName("CAMERA_ACTION_UNSPECIFIED")] Unspecified = 0,
    [pbr::OriginalName("CAMERA_ACTION_TAKE_PHOTO")] TakePhoto = 1,
    [pbr::OriginalName("CAMERA_ACTION_TAKE_PHOTOS_TIME")] TakePhotosTime = 2,
    [pbr::OriginalName("CAMERA_ACTION_TAKE_PHOTOS_DISTANCE")] TakePhotosDistance = 3,
    [pbr::OriginalName("CAMERA_ACTION_STOP_TAKING_PHOTOS")] StopTakingPhotos = 4,
    [pbr::OriginalName("CAMERA_ACTION_START_RECORDING")] StartRecording = 5,
    [pbr::OriginalName("CAMERA_ACTION_STOP_RECORDING")] StopRecording = 6,
  }

}

#endregion Designer generated code
