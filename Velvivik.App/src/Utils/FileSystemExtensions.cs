using System.IO;
using System.IO.Abstractions;

namespace Velvivik.App.Utils
{
    public static class FileSystemExtensions
    {
        /// <summary>
        /// False, with json null, when the file is missing or cannot be read.
        /// </summary>
        public static bool TryReadJsonFileFix(this IFileSystem fileSystem, string path, out string json)
        {
            json = null;
            if (!fileSystem.File.Exists(path))
            {
                return false;
            }

            try
            {
                json = fileSystem.File.ReadAllText(path);
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }
    }
}
