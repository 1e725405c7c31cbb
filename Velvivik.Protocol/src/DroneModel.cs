namespace Velvivik.Protocol
{
    public enum DroneModel
    {
        Unknown,
        VelvivikTorpedo
    }

    public static class DroneModelUtil
    {
        /// <summary>
        /// Matches the model name against the enum names, ignoring case and spaces, so
        /// "Velvivik Torpedo" gives VelvivikTorpedo. Any other name, or none, gives Unknown.
        /// </summary>
        public static DroneModel ParseModelName(string? modelName)
        {
            var name = modelName?.Replace(" ", string.Empty);
            return Enum.GetValues<DroneModel>()
                .FirstOrDefault(m => string.Equals(m.ToString(), name, StringComparison.OrdinalIgnoreCase));
        }
    }
}
