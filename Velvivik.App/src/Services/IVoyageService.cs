/*
 * Declares voyage data access. It loads voyages and local voyage files, reads metadata by CSV file
 * name, and lists and downloads a drone's CSV files. It also fetches telemetry rows and excluded
 * media for a dive log, and updates that log's details.
 */
using Velvivik.App.Models;
using Velvivik.App.Models.Database;
using System.Collections.Generic;
using System.Threading.Tasks;
using Voyage = Velvivik.App.Models.Voyage;

namespace Velvivik.App.Services
{
    public interface IVoyageService
    {
        Task<Voyage> GetVoyageAsync(int id);
        Task<List<Voyage>> GetVoyagesAsync();
        List<VoyageFile> GetVoyageFiles();
        /// <summary>
        /// Returns a Maybe, so callers must handle the case where no metadata is found.
        /// </summary>
        Maybe<VoyageMetadata> GetMetadata(string csvFileName);
        Task<List<DroneCsvFile>> GetDroneCsvFilesAsync(DroneHost drone);
        Task<List<TelemetryDataDetailView>> GetTelemetryData(int diveLogId);
        Task<List<ExcludedMediaFile>> GetExcludedMediaFiles(int id);
        Task DownloadCsvFile(DroneHost droneHost, DroneCsvFile csvFile);
        Task UpdateDiveLogAsync(int id, string name, string description, string operatorName, string operatorEmail, string operatorPhone, string[] excludedMediaFiles);
    }
}
