/*
 * Builds, once per process, the Google.Protobuf file descriptor for the mission planning enums and
 * messages, which the library's reflection features need to inspect these types. The static
 * constructor decodes an embedded serialized descriptor from Base64 and links it to the descriptor
 * of the message formats file it depends on. It then binds each described enum and message to its
 * C# type, its parser and its property names. Callers only read Descriptor. The runtime runs the
 * static constructor before the first access to any static member, so there is no setup call and
 * no ordering for callers to manage.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {

  /// <summary>Holder for reflection information of the mission planning messages.</summary>
  public static class MissionPlanningReflection {

    #region Descriptor
    /// <summary>File descriptor for the mission planning messages.</summary>
    public static pbr::FileDescriptor Descriptor {
      // The type initializer has always finished before this getter runs, so callers see a fully
      // built descriptor. If the static constructor threw (for example on malformed Base64 or a
      // type list that does not match the descriptor), every access raises
      // TypeInitializationException instead of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only by the static constructor below and read only through Descriptor. It is not
    /// marked readonly, but nothing else in this class assigns it, so it holds the same instance
    /// for the life of the process.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once per process and blocks other threads until it finishes, so
    /// concurrent first reads of Descriptor cannot build two descriptors. The work has two steps
    /// that must happen in this order: first decode the embedded bytes, then hand them to
    /// FromGeneratedCode together with the dependency descriptors and the C# type bindings.
    /// </summary>
    static MissionPlanningReflection() {
      // The Base64 text is split into many string literals and joined before decoding. Only the
      // joined whole has to be valid Base64, not each piece, so chunk boundaries need not fall on
      // 4-character groups. Changing any character can make Convert.FromBase64String throw
      // FormatException, or it can yield bytes that no longer describe the types bound below.
      // Either outcome breaks the type initializer, so the text must not be edited by hand.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZtaXNzaW9uX3BsYW5uaW5nLnByb3RvEg9ibHVleWUucHJvdG9jb2waFW1l",
            "c3NhZ2VfZm9ybWF0cy5wcm90byKhAgoHTWlzc2lvbhIKCgJpZBgBIAEoDRIM",
            "CgRuYW1lGAIgASgJEjIKDGluc3RydWN0aW9ucxgDIAMoCzIcLmJsdWV5ZS5w",
            "cm90b2NvbC5JbnN0cnVjdGlvbhIzCg1wYXRoX3NlZ21lbnRzGAQgAygLMhwu",
            "Ymx1ZXllLnByb3RvY29sLlBhdGhTZWdtZW50EhYKDnRvdGFsX2Rpc3RhbmNl",
            "GAUgASgNEhsKE3RvdGFsX2R1cmF0aW9uX3RpbWUYBiABKA0SGwoTZGVmYXVs",
            "dF9zdXJnZV9zcGVlZBgHIAEoAhIbChNkZWZhdWx0X2hlYXZlX3NwZWVkGAgg",
            "ASgCEiQKHGRlZmF1bHRfY2lyY2xlX29mX2FjY2VwdGFuY2UYCSABKAIi8AUK",
            "C0luc3RydWN0aW9uEgoKAmlkGAEgASgNEhAKCGdyb3VwX2lkGAIgASgNEhUK",
            "DWF1dG9fY29udGludWUYAyABKAgSPAoQd2F5cG9pbnRfY29tbWFuZBgEIAEo",
            "CzIgLmJsdWV5ZS5wcm90b2NvbC5XYXlwb2ludENvbW1hbmRIABJIChdkZXB0",
            "aF9zZXRfcG9pbnRfY29tbWFuZBgFIAEoCzIlLmJsdWV5ZS5wcm90b2NvbC5E",
            "ZXB0aFNldFBvaW50Q29tbWFuZEgAEjgKDmNhbWVyYV9jb21tYW5kGAYgASgL",
            "Mh4uYmx1ZXllLnByb3RvY29sLkNhbWVyYUNvbW1hbmRIABJDChRjb250cm9s",
            "X21vZGVfY29tbWFuZBgHIAEoCzIjLmJsdWV5ZS5wcm90b2NvbC5Db250cm9s",
            "TW9kZUNvbW1hbmRIABJKChh0aWx0X21haW5fY2FtZXJhX2NvbW1hbmQYCCAB",
            "KAsyJi5ibHVleWUucHJvdG9jb2wuVGlsdE1haW5DYW1lcmFDb21tYW5kSAAS",
            "RwoWdGlsdF9tdWx0aWJlYW1fY29tbWFuZBgJIAEoCzIlLmJsdWV5ZS5wcm90",
            "b2NvbC5UaWx0TXVsdGliZWFtQ29tbWFuZEgAEjsKEHdhaXRfZm9yX2NvbW1h",
            "bmQYCiABKAsyHy5ibHVleWUucHJvdG9jb2wuV2FpdEZvckNvbW1hbmRIABJE",
            "ChVnb190b19zdXJmYWNlX2NvbW1hbmQYCyABKAsyIy5ibHVleWUucHJvdG9j",
            "b2wuR29Ub1N1cmZhY2VDb21tYW5kSAASQgoUZ29fdG9fc2VhYmVkX2NvbW1h",
            "bmQYDCABKAsyIi5ibHVleWUucHJvdG9jb2wuR29Ub1NlYWJlZENvbW1hbmRI",
            "ABI+ChJnb190b19ob21lX2NvbW1hbmQYDSABKAsyIC5ibHVleWUucHJvdG9j",
            "b2wuR29Ub0hvbWVDb21tYW5kSABCCQoHY29tbWFuZCJ5Cg1EZXB0aFNldFBv",
            "aW50Eg0KBWRlcHRoGAEgASgCEhYKDnNwZWVkX3RvX2RlcHRoGAIgASgCEkEK",
            "FGRlcHRoX3plcm9fcmVmZXJlbmNlGAMgASgOMiMuYmx1ZXllLnByb3RvY29s",
            "LkRlcHRoWmVyb1JlZmVyZW5jZSLPAQoIV2F5cG9pbnQSCgoCaWQYASABKA0S",
            "DAoEbmFtZRgCIAEoCRI5Cg9nbG9iYWxfcG9zaXRpb24YAyABKAsyIC5ibHVl",
            "eWUucHJvdG9jb2wuTGF0TG9uZ1Bvc2l0aW9uEhwKFGNpcmNsZV9vZl9hY2Nl",
            "cHRhbmNlGAQgASgCEhcKD3NwZWVkX3RvX3RhcmdldBgFIAEoAhI3Cg9kZXB0",
            "aF9zZXRfcG9pbnQYBiABKAsyHi5ibHVleWUucHJvdG9jb2wuRGVwdGhTZXRQ",
            "b2ludCKiAQoSQ29udHJvbE1vZGVDb21tYW5kEkMKFWNvbnRyb2xfbW9kZV92",
            "ZXJ0aWNhbBgFIAEoDjIkLmJsdWV5ZS5wcm90b2NvbC5Db250cm9sTW9kZVZl",
            "cnRpY2FsEkcKF2NvbnRyb2xfbW9kZV9ob3Jpem9udGFsGAYgASgOMiYuYmx1",
            "ZXllLnByb3RvY29sLkNvbnRyb2xNb2RlSG9yaXpvbnRhbCI+Cg9XYXlwb2lu",
            "dENvbW1hbmQSKwoId2F5cG9pbnQYASABKAsyGS5ibHVleWUucHJvdG9jb2wu",
            "V2F5cG9pbnQiTwoURGVwdGhTZXRQb2ludENvbW1hbmQSNwoPZGVwdGhfc2V0",
            "X3BvaW50GAEgASgLMh4uYmx1ZXllLnByb3RvY29sLkRlcHRoU2V0UG9pbnQi",
            "RwoVVGlsdE1haW5DYW1lcmFDb21tYW5kEi4KCnRpbHRfYW5nbGUYASABKAsy",
            "Gi5ibHVleWUucHJvdG9jb2wuVGlsdEFuZ2xlIlAKFFRpbHRNdWx0aWJlYW1D",
            "b21tYW5kEjgKD211bHRpYmVhbV9zZXJ2bxgBIAEoCzIfLmJsdWV5ZS5wcm90",
            "b2NvbC5NdWx0aWJlYW1TZXJ2byIqCg5XYWl0Rm9yQ29tbWFuZBIYChB3YWl0",
            "X2Zvcl9zZWNvbmRzGAEgASgCIlsKDUNhbWVyYUNvbW1hbmQSNAoNY2FtZXJh",
            "X2FjdGlvbhgBIAEoDjIdLmJsdWV5ZS5wcm90b2NvbC5DYW1lcmFBY3Rpb24S",
            "FAoMYWN0aW9uX3BhcmFtGAIgASgCIisKEkdvVG9TdXJmYWNlQ29tbWFuZBIV",
            "Cg1kZXNpcmVkX3NwZWVkGAEgASgCIioKEUdvVG9TZWFiZWRDb21tYW5kEhUK",
            "DWRlc2lyZWRfc3BlZWQYASABKAIiKAoPR29Ub0hvbWVDb21tYW5kEhUKDWRl",
            "c2lyZWRfc3BlZWQYASABKAIi0gEKC1BhdGhTZWdtZW50EgoKAmlkGAEgASgN",
            "EhcKD3NwZWVkX3RvX3RhcmdldBgCIAEoAhIYChBjb3Vyc2VfdG9fdGFyZ2V0",
            "GAMgASgCEhMKC2RlcHRoX3NwZWVkGAQgASgCEhkKEWhvcml6b250YWxfbGVu",
            "Z3RoGAUgASgCEhcKD3ZlcnRpY2FsX2xlbmd0aBgGIAEoAhISCgpmcm9tX3dw",
            "X2lkGAcgASgNEhAKCHRvX3dwX2lkGAggASgNEhUKDWR1cmF0aW9uX3RpbWUY",
            "CSABKAIivAMKElJlZmVyZW5jZUF1dG9QaWxvdBI6ChBpbnN0cnVjdGlvbl90",
            "eXBlGAEgASgOMiAuYmx1ZXllLnByb3RvY29sLkluc3RydWN0aW9uVHlwZRId",
            "ChVhY3RpdmVfaW5zdHJ1Y3Rpb25faWQYAiABKA0SHgoWYWN0aXZlX3BhdGhf",
            "c2VnbWVudF9pZBgDIAEoDRIYChBjb3Vyc2VfdG9fdGFyZ2V0GAQgASgCEhkK",
            "EXNwZWVkX292ZXJfZ3JvdW5kGAUgASgCEiUKHWhvcml6b250YWxfZGlzdGFu",
            "Y2VfdG9fdGFyZ2V0GAYgASgCEhwKFGNpcmNsZV9vZl9hY2NlcHRhbmNlGAcg",
            "ASgCEhcKD2RlcHRoX3NldF9wb2ludBgIIAEoAhIWCg5oZWF2ZV92ZWxvY2l0",
            "eRgJIAEoAhIjCht2ZXJ0aWNhbF9kaXN0YW5jZV90b190YXJnZXQYCiABKAIS",
            "QQoUZGVwdGhfemVyb19yZWZlcmVuY2UYCyABKA4yIy5ibHVleWUucHJvdG9j",
            "b2wuRGVwdGhaZXJvUmVmZXJlbmNlEhgKEHRpbWVfdG9fY29tcGxldGUYDCAB",
            "KAIitQIKDU1pc3Npb25TdGF0dXMSLAoFc3RhdGUYASABKA4yHS5ibHVleWUu",
            "cHJvdG9jb2wuTWlzc2lvblN0YXRlEhQKDHRpbWVfZWxhcHNlZBgCIAEoDRIi",
            "Chplc3RpbWF0ZWRfdGltZV90b19jb21wbGV0ZRgDIAEoDRIcChRkaXN0YW5j",
            "ZV90b19jb21wbGV0ZRgEIAEoDRIhChljb21wbGV0ZWRfaW5zdHJ1Y3Rpb25f",
            "aWRzGAUgAygNEiQKHHRvdGFsX251bWJlcl9vZl9pbnN0cnVjdGlvbnMYBiAB",
            "KA0SIgoaY29tcGxldGVkX3BhdGhfc2VnbWVudF9pZHMYByADKA0SJQoddG90",
            "YWxfbnVtYmVyX29mX3BhdGhfc2VnbWVudHMYCCABKA0SCgoCaWQYCSABKA0q",
            "fQoSRGVwdGhaZXJvUmVmZXJlbmNlEiQKIERFUFRIX1pFUk9fUkVGRVJFTkNF",
            "X1VOU1BFQ0lGSUVEEAASIAocREVQVEhfWkVST19SRUZFUkVOQ0VfU1VSRkFD",
            "RRABEh8KG0RFUFRIX1pFUk9fUkVGRVJFTkNFX1NFQUJFRBACKq0BChNDb250",
            "cm9sTW9kZVZlcnRpY2FsEiUKIUNPTlRST0xfTU9ERV9WRVJUSUNBTF9VTlNQ",
            "RUNJRklFRBAAEiAKHENPTlRST0xfTU9ERV9WRVJUSUNBTF9NQU5VQUwQARIk",
            "CiBDT05UUk9MX01PREVfVkVSVElDQUxfQVVUT19ERVBUSBACEicKI0NPTlRS",
            "T0xfTU9ERV9WRVJUSUNBTF9BVVRPX0FMVElUVURFEAMquwEKFUNvbnRyb2xN",
            "b2RlSG9yaXpvbnRhbBInCiNDT05UUk9MX01PREVfSE9SSVpPTlRBTF9VTlNQ",
            "RUNJRklFRBAAEiIKHkNPTlRST0xfTU9ERV9IT1JJWk9OVEFMX01BTlVBTBAB",
            "EigKJENPTlRST0xfTU9ERV9IT1JJWk9OVEFMX0FVVE9fSEVBRElORxACEisK",
            "J0NPTlRST0xfTU9ERV9IT1JJWk9OVEFMX1NUQVRJT05fS0VFUElORxADKoIC",
            "CgxDYW1lcmFBY3Rpb24SHQoZQ0FNRVJBX0FDVElPTl9VTlNQRUNJRklFRBAA",
            "EhwKGENBTUVSQV9BQ1RJT05fVEFLRV9QSE9UTxABEiIKHkNBTUVSQV9BQ1RJ",
            "T05fVEFLRV9QSE9UT1NfVElNRRACEiYKIkNBTUVSQV9BQ1RJT05fVEFLRV9Q",
            "SE9UT1NfRElTVEFOQ0UQAxIkCiBDQU1FUkFfQUNUSU9OX1NUT1BfVEFLSU5H",
            "X1BIT1RPUxAEEiEKHUNBTUVSQV9BQ1RJT05fU1RBUlRfUkVDT1JESU5HEAUS",
            "IAocQ0FNRVJBX0FDVElPTl9TVE9QX1JFQ09SRElORxAGKoMECg9JbnN0cnVj",
            "dGlvblR5cGUSIAocSU5TVFJVQ1RJT05fVFlQRV9VTlNQRUNJRklFRBAAEhkK",
            "FUlOU1RSVUNUSU9OX1RZUEVfTk9ORRABEiMKH0lOU1RSVUNUSU9OX1RZUEVf",
            "R09fVE9fV0FZUE9JTlQQAhI4CjRJTlNUUlVDVElPTl9UWVBFX0dPX1RPX1dB",
            "WVBPSU5UX1dJVEhfREVQVEhfU0VUX1BPSU5UEAMSKgomSU5TVFJVQ1RJT05f",
            "VFlQRV9HT19UT19ERVBUSF9TRVRfUE9JTlQQBBImCiJJTlNUUlVDVElPTl9U",
            "WVBFX1NFVF9DQU1FUkFfQUNUSU9OEAUSJQohSU5TVFJVQ1RJT05fVFlQRV9T",
            "RVRfQ09OVFJPTF9NT0RFEAYSKQolSU5TVFJVQ1RJT05fVFlQRV9TRVRfVElM",
            "VF9NQUlOX0NBTUVSQRAHEiMKH0lOU1RSVUNUSU9OX1RZUEVfU0VUX1RJTFRf",
            "U0VSVk8QCBIhCh1JTlNUUlVDVElPTl9UWVBFX1dBSVRfRk9SX1NFQxAJEiIK",
            "HklOU1RSVUNUSU9OX1RZUEVfR09fVE9fU1VSRkFDRRAKEiEKHUlOU1RSVUNU",
            "SU9OX1RZUEVfR09fVE9fU0VBQkVEEAsSHwobSU5TVFJVQ1RJT05fVFlQRV9H",
            "T19UT19IT01FEAwqpAIKDE1pc3Npb25TdGF0ZRIdChlNSVNTSU9OX1NUQVRF",
            "X1VOU1BFQ0lGSUVEEAASGgoWTUlTU0lPTl9TVEFURV9JTkFDVElWRRABEhcK",
            "E01JU1NJT05fU1RBVEVfUkVBRFkQAhIZChVNSVNTSU9OX1NUQVRFX1JVTk5J",
            "TkcQAxIYChRNSVNTSU9OX1NUQVRFX1BBVVNFRBAEEhsKF01JU1NJT05fU1RB",
            "VEVfQ09NUExFVEVEEAUSGQoVTUlTU0lPTl9TVEFURV9BQk9SVEVEEAYSKAok",
            "TUlTU0lPTl9TVEFURV9GQUlMRURfVE9fTE9BRF9NSVNTSU9OEAcSKQolTUlT",
            "U0lPTl9TVEFURV9GQUlMRURfVE9fU1RBUlRfTUlTU0lPThAIQhuqAhhCbHVl",
            "eWUuUHJvdG9jb2wuUHJvdG9idWZiBnByb3RvMw=="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Velvivik.Protocol.Protobuf.DepthZeroReference), typeof(global::Velvivik.Protocol.Protobuf.ControlModeVertical), typeof(global::Velvivik.Protocol.Protobuf.ControlModeHorizontal), typeof(global::Velvivik.Protocol.Protobuf.CameraAction), typeof(global::Velvivik.Protocol.Protobuf.InstructionType), typeof(global::Velvivik.Protocol.Protobuf.MissionState), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Velvivik.Protocol.Protobuf.Mission), global::Velvivik.Protocol.Protobuf.Mission.Parser, new[]{ "Id", "Name", "Instructions", "PathSegments", "TotalDistance", "TotalDurationTime", "DefaultSurgeSpeed", "DefaultHeaveSpeed", "DefaultCircleOfAcceptance" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velvivik.Protocol.Protobuf.Instruction), global::Velvivik.Protocol.Protobuf.Instruction.Parser, new[]{ "Id", "GroupId", "AutoContinue", "WaypointCommand", "DepthSetPointCommand", "CameraCommand", "ControlModeCommand", "TiltMainCameraCommand", "TiltMultibeamCommand", "WaitForCommand", "GoToSurfaceCommand", "GoToSeabedCommand", "GoToHomeCommand" }, new[]{ "Command" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velvivik.Protocol.Protobuf.DepthSetPoint), global::Velvivik.Protocol.Protobuf.DepthSetPoint.Parser, new[]{ "Depth", "SpeedToDepth", "DepthZeroReference" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velvivik.Protocol.Protobuf.Waypoint), global::Velvivik.Protocol.Protobuf.Waypoint.Parser, new[]{ "Id", "Name", "GlobalPosition", "CircleOfAcceptance", "SpeedToTarget", "DepthSetPoint" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velvivik.Protocol.Protobuf.ControlModeCommand), global::Velvivik.Protocol.Protobuf.ControlModeCommand.Parser, new[]{ "ControlModeVertical", "ControlModeHorizontal" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velvivik.Protocol.Protobuf.WaypointCommand), global::Velvivik.Protocol.Protobuf.WaypointCommand.Parser, new[]{ "Waypoint" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velvivik.Protocol.Protobuf.DepthSetPointCommand), global::Velvivik.Protocol.Protobuf.DepthSetPointCommand.Parser, new[]{ "DepthSetPoint" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velvivik.Protocol.Protobuf.TiltMainCameraCommand), global::Velvivik.Protocol.Protobuf.TiltMainCameraCommand.Parser, new[]{ "TiltAngle" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velvivik.Protocol.Protobuf.TiltMultibeamCommand), global::Velvivik.Protocol.Protobuf.TiltMultibeamCommand.Parser, new[]{ "MultibeamServo" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velvivik.Protocol.Protobuf.WaitForCommand), global::Velvivik.Protocol.Protobuf.WaitForCommand.Parser, new[]{ "WaitForSeconds" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velvivik.Protocol.Protobuf.CameraCommand), global::Velvivik.Protocol.Protobuf.CameraCommand.Parser, new[]{ "CameraAction", "ActionParam" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velvivik.Protocol.Protobuf.GoToSurfaceCommand), global::Velvivik.Protocol.Protobuf.GoToSurfaceCommand.Parser, new[]{ "DesiredSpeed" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velvivik.Protocol.Protobuf.GoToSeabedCommand), global::Velvivik.Protocol.Protobuf.GoToSeabedCommand.Parser, new[]{ "DesiredSpeed" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velvivik.Protocol.Protobuf.GoToHomeCommand), global::Velvivik.Protocol.Protobuf.GoToHomeCommand.Parser, new[]{ "DesiredSpeed" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velvivik.Protocol.Protobuf.PathSegment), global::Velvivik.Protocol.Protobuf.PathSegment.Parser, new[]{ "Id", "SpeedToTarget", "CourseToTarget", "DepthSpeed", "HorizontalLength", "VerticalLength", "FromWpId", "ToWpId", "DurationTime" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velvivik.Protocol.Protobuf.ReferenceAutoPilot), global::Velvivik.Protocol.Protobuf.ReferenceAutoPilot.Parser, new[]{ "InstructionType", "ActiveInstructionId", "ActivePathSegmentId", "CourseToTarget", "SpeedOverGround", "HorizontalDistanceToTarget", "CircleOfAcceptance", "DepthSetPoint", "HeaveVelocity", "VerticalDistanceToTarget", "DepthZeroReference", "TimeToComplete" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velvivik.Protocol.Protobuf.MissionStatus), global::Velvivik.Protocol.Protobuf.MissionStatus.Parser, new[]{ "State", "TimeElapsed", "EstimatedTimeToComplete", "DistanceToComplete", "CompletedInstructionIds", "TotalNumberOfInstructions", "CompletedPathSegmentIds", "TotalNumberOfPathSegments", "Id" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
