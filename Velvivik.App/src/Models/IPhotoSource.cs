/*
 * Anything that can report which media type it holds.
 */
namespace Velvivik.App.Models
{
    public interface IPhotoSource
    {
        Essential.Enumerations.MediaType MediaType { get; }
    }
}
