// Stands in for Xamarin.Essentials.ShareFile: a file on disk offered to the save picker.
using System.IO;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public class ShareFile
    {
        public ShareFile(string fullPath, string contentType = null)
        {
            FullPath = fullPath;
            ContentType = contentType;
        }

        public string FullPath { get; }

        public string FileName => Path.GetFileName(FullPath);

        public string ContentType { get; }

        public Task<Stream> OpenReadAsync() => Task.FromResult<Stream>(File.OpenRead(FullPath));
    }
}
