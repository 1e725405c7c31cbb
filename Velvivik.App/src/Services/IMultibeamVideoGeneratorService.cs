using System;
using System.Threading;
using System.Threading.Tasks;
using Velvivik.App.Models;

namespace Velvivik.App.Services
{
    /// <summary>
    /// Exports a loaded multibeam recording to a video; a cancelled export returns no path.
    /// </summary>
    public interface IMultibeamVideoGeneratorService
    {
        Task<(string FilePath, DateTime VideoTimestamp)> Generate(MultibeamPlaybackService playbackService,
            MultibeamExportResolutionOption resolutionOption, MultibeamExportFormatOption formatOption,
            IProgress<VideoGeneratorProgress> progress, CancellationToken cancellationToken);
    }
}
