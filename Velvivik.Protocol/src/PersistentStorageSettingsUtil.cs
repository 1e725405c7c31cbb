namespace Velvivik.Protocol
{
    public static class PersistentStorageSettingsUtil
    {
        /// <summary>
        /// Settings with every kind of data written, used until the drone reports its own.
        /// </summary>
        public static PersistentStorageSettings GetAllWritable() => new()
        {
            Videos = true,
            Images = true,
            Binlog = true,
            Multibeam = true,
            WebserverLog = true,
            ControlSystemLog = true,
            GyroCalibration = true,
            CompassCalibration = true,
            AccCalibration = true,
        };
    }
}
