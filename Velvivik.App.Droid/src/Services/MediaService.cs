using System.IO;
using Velvivik.App.Models;
using Velvivik.App.Services;
using Xamarin.Essentials;

namespace Velvivik.App.Droid.Services
{
    /// <summary>
    /// Photos and videos are kept in their own folders under the app's data folder.
    /// </summary>
    public class MediaService : IMediaService, IScreenshotService
    {
        public string GetMediaDirectory(MediaFileType mediaFileType)
        {
            var directory = Path.Combine(FileSystem.AppDataDirectory, mediaFileType == MediaFileType.Photo ? "Pictures" : "Movies");
            Directory.CreateDirectory(directory);
            return directory;
        }
    }
}
