/*
 * Row linking a media file's original name to a dive log id.
 */
namespace Velvivik.App.Models.Database
{
    public class ExcludedMediaFile
    {
        public int Id { get; set; }
        public int DiveLogId { get; set; }
        public string OriginalFileName { get; set; }
    }
}
