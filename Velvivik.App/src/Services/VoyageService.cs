/*
 * Turns stored dive logs and their telemetry samples into Voyage objects, and moves CSV logs from
 * a drone's HTTP server into a local folder. Reads go through the shared SQLite connection, which
 * aggregates each DiveLog with its TelemetryDataSample rows. Depth series for voyage lists are
 * stored once as 150-point downsampled rows in TelemetryDataDownSample and read back on later
 * calls. Downloads, metadata lookup and file listing all use the VoyageDiveLogs folder under the
 * platform base directory. Each log's metadata file has the CSV name with ".csv" replaced by
 * ".metadata", so DownloadCsvFile and GetMetadata must keep the same naming rule.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Abstractions;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Threading.Tasks;
using Velvivik.App.Models;
using Velvivik.App.Models.Database;
using Velvivik.App.Services.Models;
using Velvivik.App.Utils;
using Microsoft.AppCenter.Crashes;
using Microsoft.Extensions.Logging;
using MvvmCross;
using Newtonsoft.Json;
using SQLite;

namespace Velvivik.App.Services
{
    /// <summary>
    /// Carries one true heading value; the private setter means handlers can read it but only the
    /// constructor sets it.
    /// </summary>
    public class HeadingChangedEventArgs : EventArgs
    {
        public double TrueHeading { get; private set; }

        public HeadingChangedEventArgs(double trueHeading)
        {
            TrueHeading = trueHeading;
        }
    }

    /// <summary>
    /// Carries one compass accuracy value, set only through the constructor.
    /// </summary>
    public class AccuracyChangedEventArgs : EventArgs
    {
        public DeviceCompassAccuracy CompassAccuracy { get; private set; }

        public AccuracyChangedEventArgs(DeviceCompassAccuracy accuracy)
        {
            CompassAccuracy = accuracy;
        }
    }

    public class VoyageService : IVoyageService
    {
        private readonly ILogger log;
        private readonly IFileSystem fileSystem;
        private readonly IPlatformPath platformPath;
        private readonly HttpClient httpClient;
        /// <summary>
        /// Shared by every query here; GetDepthDownSampledAsync also writes through it inside a
        /// transaction.
        /// </summary>
        private readonly SQLiteAsyncConnection db;

        public VoyageService(
            ILogger<VoyageService> log,
            IPlatformPath platformPath,
            IFileSystem fileSystem,
            HttpClient httpClient,
            SQLiteAsyncConnection db
            )
        {
            this.log = log;
            this.platformPath = platformPath;
            this.fileSystem = fileSystem;
            this.httpClient = httpClient;
            this.db = db;
        }


        /// <summary>
        /// Because of the inner join, a dive log with no telemetry samples returns no row, so it
        /// throws the same ArgumentException as an unknown id. The result carries the
        /// full-resolution depth series, not the downsampled one.
        /// </summary>
        public async Task<Voyage> GetVoyageAsync(int id)
        {
            var queryGetDiveLogs = @"SELECT 
DiveLog.Id as DiveLogId,
DiveLog.FileName AS FileName,
DiveLog.Name AS Name,
DiveLog.Description AS Description,
DiveLog.OperatorName AS OperatorName,
DiveLog.OperatorEmail AS OperatorEmail,
DiveLog.OperatorPhone AS OperatorPhone,
MAX(Depth) as MaxDepth, 
CAST(ROUND(AVG(Depth)) AS INT) AvgDepth,
MAX(UserLat) AS UserLat,
MAX(UserLon) AS UserLon,
MIN(RealTimeClock) AS StartTimeUnix,
MAX(RealTimeClock) AS EndTimeUnix
FROM DiveLog INNER JOIN TelemetryDataSample ON TelemetryDataSample.DiveLogId = DiveLog.Id
WHERE DiveLog.Id = ?
GROUP BY DiveLog.Id";
            // WHERE on the id together with GROUP BY on the id yields at most one row, so
            // SingleOrDefault cannot see duplicates.
            var dbVoyage = (await db.QueryAsync<VoyageDbModel>(queryGetDiveLogs, id)).SingleOrDefault();
            if (dbVoyage == null)
            {
                throw new ArgumentException($"DiveLog with id {id} does not exist");
            }

            var voyage = new Voyage(dbVoyage);
            var depthSamples = await GetDepthSamplesAsync(dbVoyage.DiveLogId);
            voyage.DepthSamples.AddRange(depthSamples);
            return voyage;
        }

        /// <summary>
        /// Uses the same aggregates as GetVoyageAsync for every log, newest start time first. Each
        /// kept voyage gets its downsampled depth series, which is computed and stored on the first
        /// call for that log.
        /// </summary>
        public virtual async Task<List<Voyage>> GetVoyagesAsync()
        {
            var queryGetDiveLogs = @"SELECT 
DiveLog.Id as DiveLogId,
DiveLog.FileName AS FileName,
DiveLog.Name AS Name,
DiveLog.Description AS Description,
DiveLog.OperatorName AS OperatorName,
DiveLog.OperatorEmail AS OperatorEmail,
DiveLog.OperatorPhone AS OperatorPhone,
MAX(Depth) AS MaxDepth, 
CAST(ROUND(AVG(Depth)) AS INT) AvgDepth,
MAX(UserLat) AS UserLat,
MAX(UserLon) AS UserLon,
MIN(RealTimeClock) AS StartTimeUnix,
MAX(RealTimeClock) AS EndTimeUnix
FROM DiveLog INNER JOIN TelemetryDataSample ON TelemetryDataSample.DiveLogId = DiveLog.Id
GROUP BY DiveLog.Id
ORDER BY StartTimeUnix DESC";
            // sw times only the query, while swOverall also covers the per-voyage loading below.
            var sw = new Stopwatch();
            var swOverall = new Stopwatch();
            sw.Restart();
            swOverall.Start();
            var res = await db.QueryAsync<VoyageDbModel>(queryGetDiveLogs);
            log.Trace($"Returned {res.Count} dive logs in {sw.Elapsed}");
            
            // Only include voyages deeper than .25m to filter away garbage data
            var voyages = new List<Voyage>();
            // Voyages load one after another, so a first call on a database with no stored
            // downsampled rows computes and inserts them for every kept log in turn.
            foreach (var dbVoyage in res.Where(v => v.MaxDepth >= 250))
            {
                var voyage = new Voyage(dbVoyage);
                var depthSamples = await GetDepthDownSampledAsync(
                    dbVoyage.DiveLogId,
                    voyage.StartTime,
                    voyage.Duration);
                voyage.DepthDownSampled.AddRange(depthSamples);
                voyages.Add(voyage);
            }

            log.Trace($"Done loading all voyages in {swOverall.Elapsed}");
            return voyages;
        }

        /// <summary>
        /// Returns raw sample rows for one log; the query has no ORDER BY, so callers cannot rely
        /// on row order.
        /// </summary>
        public async Task<List<TelemetryDataDetailView>> GetTelemetryData(int diveLogId)
        {
            var sqlQuery = @"SELECT Id, RealTimeClock, TempWater, Depth, BatteryAvgCurrent, BatteryStateOfChargeRelative FROM TelemetryDataSample WHERE DiveLogId = ?";
            return await db.QueryAsync<TelemetryDataDetailView>(sqlQuery, diveLogId);
        }

        /// <summary>
        /// Returns stored points if any exist. Otherwise it reads all depth samples and maps each
        /// through ToTimeValueTuple using the voyage start and duration. It then reduces them with
        /// LargestTriangleThreeBucket to a target of 150 points, stores them and returns them.
        /// </summary>
        public async Task<List<(double X, double Y)>> GetDepthDownSampledAsync(
            int diveLogId,
            DateTime startTime,
            TimeSpan duration)
        {
            var downSampled = await GetDownSampledAsync(diveLogId, "Depth");
            
            // Any stored row for this log and "Depth" counts as a complete cache, so the rows must
            // be written all together or not at all.
            if (downSampled.Count > 0)
            {
                return downSampled.Select(d => (d.X, d.Y)).ToList();
            }

            var depthSamples = await GetSamplesAsync(diveLogId, "Depth");
            var depthTimeValueTuples = depthSamples
                .Select(s => s.ToTimeValueTuple(startTime, duration))
                .ToList();

            var downSampledTupleList =
                new List<(double X, double Y)>(LargestTriangleThreeBucket.Downsample(depthTimeValueTuples, 150));

            var sw = new Stopwatch();
            try
            {
                // The transaction keeps a failed insert from leaving a partial set that the check
                // above would later return as complete.
                await db.RunInTransactionAsync(con =>
                {
                    sw.Restart();
                    foreach (var (time, depth) in downSampledTupleList)
                    {
                        con.Execute("INSERT INTO TelemetryDataDownSample (DiveLogId, DataName, X, Y) VALUES (?, ?, ?, ?)",
                            diveLogId,
                            "Depth",
                            time,
                            depth);
                    }

                    log.Info($"Inserted {downSampledTupleList.Count} downsampled rows in {sw.Elapsed}");
                });
            }
            catch (Exception ex)
            {
                // The transaction has been rolled back by then.
                log.ErrorException("Error inserting down sampled Depth values", ex);
            }

            // The computed points are returned even when storing failed; the next call then finds
            // no rows and computes them again.
            return downSampledTupleList;
        }

        /// <summary>
        /// Full-resolution samples, used when a single voyage is opened.
        /// </summary>
        public async Task<List<DataSample>> GetDepthSamplesAsync(int diveLogId)
        {
            return await GetSamplesAsync(diveLogId, "Depth");
        }

        /// <summary>
        /// The column name is put into the SQL text because parameters bind values, not
        /// identifiers; aliasing it as Value lets any column map onto DataSample.
        /// </summary>
        private async Task<List<DataSample>> GetSamplesAsync(int diveLogId, string columnName)
        {
            return await db.QueryAsync<DataSample>(
                $"SELECT RealTimeClock, {columnName} as Value FROM TelemetryDataSample WHERE DiveLogId = ?",
                diveLogId);
        }

        /// <summary>
        /// Here the series name is bound as a parameter, because it is a value in DataName rather
        /// than a column.
        /// </summary>
        private async Task<List<TelemetryDataDownSample>> GetDownSampledAsync(int diveLogId, string columnName)
        {
            return await db.QueryAsync<TelemetryDataDownSample>(
                $"SELECT Id, DiveLogId, DataName, X, Y FROM TelemetryDataDownSample WHERE DiveLogId = ? AND DataName = ?",
                diveLogId,
                columnName);
        }

        /// <summary>
        /// The leading slash in "/logcsv" makes it an absolute path, so any path already in
        /// DroneHttpServerUri is replaced.
        /// </summary>
        public async Task<List<DroneCsvFile>> GetDroneCsvFilesAsync(DroneHost drone)
        {
            var uri = new Uri(drone.DroneHttpServerUri, "/logcsv");

            try
            {
                var httpResult = await httpClient.GetStringAsync(uri).ConfigureAwait(false);
                var voyages = JsonConvert.DeserializeObject<List<DroneCsvFile>>(httpResult);

                foreach (var voyage in voyages)
                {
                    // Relative resolution replaces the last segment of the list URI. A list
                    // fetched from path /logcsv gives an entry named a.csv the download path
                    // /logcsv/a.csv.
                    voyage.DownloadUri = new Uri(uri, "logcsv/" + voyage.Name);
                }

                return voyages;

            }
            catch (TaskCanceledException e)
            {
                // HttpClient signals its timeout as TaskCanceledException; other failures,
                // including JSON errors, propagate unchanged.
                throw new TimeoutException(
                    $"Timeout ({httpClient.Timeout.TotalSeconds}s) when getting list of log files from drone.",
                    e);
            }
        }

        /// <summary>
        /// Failures during the transfer are logged and both files are removed, but nothing is
        /// rethrown. The caller therefore sees the same completed task whether or not the download
        /// succeeded.
        /// </summary>
        public async Task DownloadCsvFile(DroneHost droneHost, DroneCsvFile csvFile)
        {
            var voyagePath = platformPath.BaseDirectory;

            fileSystem.Directory.CreateDirectory(fileSystem.Path.Combine(voyagePath, "VoyageDiveLogs"));

            var csvPath = fileSystem.Path.Combine(voyagePath, "VoyageDiveLogs", csvFile.Name);
            // Replace changes every ".csv" in the name, not only the extension. For example,
            // "a.csv" becomes "a.metadata".
            var metaPath = fileSystem.Path.Combine(voyagePath, "VoyageDiveLogs", csvFile.Name.Replace(".csv", ".metadata"));

            var logFolder = fileSystem.Path.Combine(voyagePath, "VoyageDiveLogs");
            // Combine keeps a name such as "../x.csv" as given, so the check compares the resolved
            // full paths against the log folder.
            if (!IsInsideFolder(logFolder, csvPath) || !IsInsideFolder(logFolder, metaPath))
            {
                throw new ArgumentException($"Log file name {csvFile.Name} does not resolve to a file in {logFolder}");
            }

            // OpenWrite does not truncate an existing file, so deleting first stops bytes from a
            // longer old file from trailing the new content.
            if (fileSystem.File.Exists(csvPath))
            {
                log.Warn($"Deleting CSV file from {csvPath} before re-downloading it");
                fileSystem.File.Delete(csvPath);
            }

            if (fileSystem.File.Exists(metaPath))
            {
                log.Warn($"Deleting JSON file from {metaPath} before re-downloading it");
                fileSystem.File.Delete(metaPath);
            }
            
            log.Trace($"Downloading file {csvFile.DownloadUri} to {csvPath}");

            // These opens sit outside the try, so a failure to create either file propagates to
            // the caller instead of being logged. The using declarations dispose the writers at
            // the end of the method.
            using var csvStream = fileSystem.File.OpenWrite(csvPath);
            using var jsonStream = fileSystem.File.OpenWrite(metaPath);
            using var jsonStreamWriter = new StreamWriter(jsonStream);
            using var jsonWriter = new JsonTextWriter(jsonStreamWriter);
            try
            {

                var responseStream = await httpClient.GetStreamAsync(csvFile.DownloadUri);
                await responseStream.CopyToAsync(csvStream);
                await csvStream.FlushAsync();
                log.Trace($"Finished download of file {csvFile.DownloadUri} to {csvPath}");

                // Metadata is written only after the CSV body has been fully copied and flushed.
                var meta = new VoyageMetadata(droneHost, csvFile.BinSize);
                var serializer = new JsonSerializer {Formatting = Formatting.Indented};
                serializer.Serialize(jsonWriter, meta);
                jsonWriter.Flush();
                log.Trace("Finished writing metadata to file " + metaPath);
            }
            catch (TaskCanceledException)
            {
                // This also covers an HttpClient timeout, which surfaces as TaskCanceledException.
                log.Warn($"Cancelled download of file {csvFile.DownloadUri}");
                DeleteUnfinishedFiles(csvPath, metaPath);
            }
            catch (Exception e)
            {
                log.ErrorException($"Error downloading file {csvFile.DownloadUri}", e);
                DeleteUnfinishedFiles(csvPath, metaPath);
            }
        }

        /// <summary>
        /// Errors are logged and not rethrown. Statements that already ran stay applied, because
        /// each one executes on its own.
        /// </summary>
        public async Task UpdateDiveLogAsync(
            int id,
            string name,
            string description,
            string operatorName,
            string operatorEmail,
            string operatorPhone,
            string[] excludedMediaFiles)
        {
            var updateDiveLogSql =
                "UPDATE DiveLog SET Name = ?, Description = ?, OperatorName = ?, OperatorEmail = ?, OperatorPhone = ? WHERE ID = ?;";
            var deleteExcludedSql =
                "DELETE FROM ExcludedMediaFile WHERE DiveLogId = ?;";
            var insertExcludedSql =
                "INSERT INTO ExcludedMediaFile (DiveLogId, OriginalFileName) VALUES (?, ?);";

            try
            {
                // Parameter order must match the placeholders: the five text columns first, then
                // the id for WHERE.
                await db.ExecuteAsync(updateDiveLogSql, name, description, operatorName, operatorEmail, operatorPhone, id).ConfigureAwait(false);
                log.Trace($"Divelog data updated: name:{name} description:{description} id:{id} sql:{updateDiveLogSql}");
                // The exclusion list is replaced rather than merged: all rows are deleted, then
                // one row is inserted per name. An empty array leaves no exclusions, and a null
                // array throws after this delete and is caught below.
                await db.ExecuteAsync(deleteExcludedSql, id).ConfigureAwait(false);
                foreach (var fileName in excludedMediaFiles)
                {
                    await db.ExecuteAsync(insertExcludedSql, id, fileName).ConfigureAwait(false);
                }
                log.Trace($"Excluded media files updated: {excludedMediaFiles.Length} files");
            }
            catch (Exception ex)
            {
                log.ErrorException("Error inserting to database: ", ex);
            }
        }

        /// <summary>
        /// Returns an empty list instead of throwing when the query fails.
        /// </summary>
        public async Task<List<ExcludedMediaFile>> GetExcludedMediaFiles(int id)
        {
            var sql = "SELECT * FROM ExcludedMediaFile WHERE DiveLogId = ?";
                
            try
            {
                return await db.QueryAsync<ExcludedMediaFile>(sql, id);
            }
            catch (Exception ex)
            {
                // Reports the error to App Center Crashes as well as the log, then falls through
                // to the empty list.
                Crashes.TrackError(ex);
                log.ErrorException("Error selecting excluded media files: ", ex);
            }

            return new List<ExcludedMediaFile>();
        }

        /// <summary>
        /// Both paths go through GetFullPath so that ".." segments are resolved before comparing.
        /// The comparison is ordinal, so it is case-sensitive.
        /// </summary>
        private bool IsInsideFolder(string folder, string path)
        {
            var separator = fileSystem.Path.DirectorySeparatorChar.ToString();
            var fullFolder = fileSystem.Path.GetFullPath(folder);
            if (!fullFolder.EndsWith(separator, StringComparison.Ordinal))
            {
                // The trailing separator stops a sibling such as "VoyageDiveLogsOld" from matching
                // the "VoyageDiveLogs" prefix.
                fullFolder += separator;
            }

            var fullPath = fileSystem.Path.GetFullPath(path);
            return fullPath.StartsWith(fullFolder, StringComparison.Ordinal);
        }

        /// <summary>
        /// Removes both outputs so that a half-written CSV never appears without its metadata, or
        /// the other way round.
        /// </summary>
        private void DeleteUnfinishedFiles(string csvPath, string metaPath)
        {
            log.Trace("Deleting unfinished file " + csvPath);
            fileSystem.File.Delete(csvPath);
            log.Trace("Deleting unfinished meta file " + metaPath);
            fileSystem.File.Delete(metaPath);
        }

        /// <summary>
        /// Returns an empty Maybe when the file is missing or cannot be parsed.
        /// </summary>
        public Maybe<VoyageMetadata> GetMetadata(string csvFileName)
        {
            var voyagePath = platformPath.BaseDirectory;
            fileSystem.Directory.CreateDirectory(fileSystem.Path.Combine(voyagePath, "VoyageDiveLogs"));

            // Uses the same ".csv" to ".metadata" rule as DownloadCsvFile, so lookups find the
            // files that downloads wrote.
            var metaFilePath = fileSystem.Path.Combine(voyagePath, "VoyageDiveLogs", csvFileName.Replace(".csv", ".metadata"));

            if (fileSystem.TryReadJsonFileFix(metaFilePath, out var meta))
            {
                try
                {
                    // A file holding the JSON literal null deserializes to null, which gives the
                    // same empty Maybe as a missing file.
                    return new Maybe<VoyageMetadata>(JsonConvert.DeserializeObject<VoyageMetadata>(meta));
                }
                catch (Exception e)
                {
                    log.Error("Error parsing metadata: " + e.Message);
                    return new Maybe<VoyageMetadata>(null);
                }
            }
            else
            {
                return new Maybe<VoyageMetadata>(null);
            }
        }

        /// <summary>
        /// Returns full paths sorted in descending order by the default string comparer. Unlike
        /// GetMetadata and DownloadCsvFile, this does not create the folder, so Directory.GetFiles
        /// throws if it does not exist yet.
        /// </summary>
        public List<VoyageFile> GetVoyageFiles()
        {
            return fileSystem.Directory
                .GetFiles(fileSystem.Path.Combine(platformPath.BaseDirectory, "VoyageDiveLogs"), "*.csv")
                .OrderByDescending(f => f)
                .Select(c => new VoyageFile(c))
                .ToList();
        }
    }
}
