/*
 * Creates the dive log schema and returns an async connection to the database file. Open ensures
 * that the folder exists and runs each CREATE statement on a short-lived synchronous connection.
 * It then closes that connection and hands back an SQLiteAsyncConnection to the same file. Every
 * statement uses IF NOT EXISTS, so Open can run on every start without touching existing data, and
 * an existing table keeps its current columns.
 */
using System.IO;
using SQLite;

namespace Velvivik.App.Services
{
    /// <summary>
    /// The dive log database in the app's data folder: DiveLog rows, their telemetry samples, the
    /// downsampled curves VoyageService caches and the media files left out of a dive.
    /// </summary>
    public static class DiveLogDatabase
    {
        public const string FileName = "DiveLogs.db3";

        /// <summary>
        /// The statements run in this order: DiveLog is created first because the other tables
        /// reference it, and the index follows its table.
        /// </summary>
        static readonly string[] Schema =
        {
            @"CREATE TABLE IF NOT EXISTS DiveLog (Id INTEGER PRIMARY KEY AUTOINCREMENT, FileName TEXT, Name TEXT,
Description TEXT, OperatorName TEXT, OperatorEmail TEXT, OperatorPhone TEXT)",
            @"CREATE TABLE IF NOT EXISTS TelemetryDataSample (Id INTEGER PRIMARY KEY AUTOINCREMENT,
DiveLogId INTEGER NOT NULL REFERENCES DiveLog(Id), RealTimeClock INTEGER NOT NULL, Depth INTEGER, TempWater REAL,
BatteryAvgCurrent INTEGER, BatteryStateOfChargeRelative INTEGER, UserLat REAL, UserLon REAL)",
            "CREATE INDEX IF NOT EXISTS TelemetryDataSampleDiveLogId ON TelemetryDataSample (DiveLogId)",
            @"CREATE TABLE IF NOT EXISTS TelemetryDataDownSample (Id INTEGER PRIMARY KEY AUTOINCREMENT,
DiveLogId INTEGER NOT NULL REFERENCES DiveLog(Id), DataName TEXT NOT NULL, X REAL, Y REAL)",
            @"CREATE TABLE IF NOT EXISTS ExcludedMediaFile (Id INTEGER PRIMARY KEY AUTOINCREMENT,
DiveLogId INTEGER NOT NULL REFERENCES DiveLog(Id), OriginalFileName TEXT NOT NULL)",
        };

        public static SQLiteAsyncConnection Open(IPlatformPath platformPath)
        {
            // CreateDirectory does nothing when the folder already exists, so a first run and
            // later runs take the same path.
            Directory.CreateDirectory(platformPath.BaseDirectory);
            var path = Path.Combine(platformPath.BaseDirectory, FileName);
            // The using block disposes the schema connection before the async connection opens the
            // file.
            using (var connection = new SQLiteConnection(path))
            {
                foreach (var sql in Schema)
                {
                    connection.Execute(sql);
                }
            }

            return new SQLiteAsyncConnection(path);
        }
    }
}
