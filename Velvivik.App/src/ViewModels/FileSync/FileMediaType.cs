/*
 * Tells video files apart from picture files during file sync.
 */
namespace Velvivik.App.ViewModels.FileSync
{
    public enum FileMediaType
    {
        Video,
        Picture
    }
}
