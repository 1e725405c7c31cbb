/*
 * Path of one voyage file.
 */
namespace Velvivik.App.Models
{
    public class VoyageFile
    {
        public string FilePath { get; }

        public VoyageFile(string filePath)
        {
            FilePath = filePath;
        }
    }
}
