namespace Velvivik.Protocol
{
    public static class PositionEstimateExtensions
    {
        /// <summary>
        /// True when the estimate is flagged valid and carries a global position.
        /// </summary>
        public static bool IsValidPosition(this PositionEstimateTel estimate) =>
            estimate.PositionEstimate is { IsValid: true, GlobalPosition: not null };
    }
}
