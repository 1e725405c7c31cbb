// Stands in for the Java enums of the video player library that the apps read: RtspErrorCode and SurgeVideoScale.
namespace JavaSide.Surge
{
    public sealed class RtspErrorCodeClass : JavaEnumClass
    {
        public RtspErrorCodeClass() : base("co/garrotec/surge/player/RtspErrorCode",
            "SUCCESS", "UNKNOWN_FAILURE", "REDIRECT", "METHOD_NOT_ALLOWED", "PARAMETER_NOT_UNDERSTOOD", "CONFERENCE_NOT_FOUND",
            "NOT_ENOUGH_BANDWIDTH", "SESSION_NOT_FOUND", "METHOD_NOT_VALID_IN_THIS_STATE", "HEADER_FIELD_NOT_VALID_IN_THIS_STATE",
            "INVALID_RANGE", "PARAMETER_IS_READ_ONLY", "AGGREGATE_OPERATION_NOT_FOUND", "ONLY_AGGREGATION_OPERATION_ALLOWED",
            "UNSUPPORTED_TRANSPORT", "DESTINATION_UNREACHABLE") { }
    }

    public sealed class SurgeVideoScaleClass : JavaEnumClass
    {
        public SurgeVideoScaleClass() : base("co/garrotec/surge/client/SurgeVideoScale", "MATCH_ASPECT_RATIO", "STRETCH") { }
    }
}
